/*
 * Sends the local player's and monsters' actions, moves and skill use through whichever network
 * client is live, and applies the matching server notifications to ActorManager. The singleton
 * registers itself as a listener on both the lobby and battle clients, so
 * ClientBase.InvokeListenerCallBack finds the notify methods by name. Private methods qualify too,
 * because that lookup includes non-public members. Each send stamps the request with the server
 * time of the client it uses.
 */
namespace Zenvavan.Framework.Network.DataClass
{
  using Zenvavan.Common.Character;
  using Zenvavan.Core;
  using Zenvavan.Framework.Network;
  using Nettention.Proud;
  using UnityEngine;

  public class ActionSync : BaseSingleton<ActionSync>
  {
    /// <summary>
    /// Caps the number of players already present; OtherCharEnterVisualRangeNotify ignores new
    /// arrivals once this cap is reached.
    /// </summary>
    private const int C_MAX_PLAYER_LIMIT = 50;

    /// <summary>
    /// Registration happens only if NetworkManager exists when this singleton is first built; if it
    /// does not, this object never receives notifications.
    /// </summary>
    public ActionSync()
    {
      if (BaseMonoSingleton<NetworkManager>.IsInstance())
      {
        BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);
        BaseMonoSingleton<NetworkManager>.instance.pBattleClient.AddListener(this);
      }
    }

    /// <summary>
    /// Battle-only; unlike the other sends, it does not check that NetworkManager exists before
    /// reading it.
    /// </summary>
    public void SendSkill(ushort i_cTarget, int i_nSkillID)
    {
      if (BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active)
      {
        BaseMonoSingleton<NetworkManager>.instance.pBattleClient.CharacterSkillUseReq(i_cTarget, i_nSkillID);
      }
    }

    /// <summary>
    /// The lobby is used when it is both active and started; otherwise the battle client is used
    /// under the same two conditions, and if neither holds, nothing is sent.
    /// </summary>
    public void SendAction(int i_nActionID, Vector3 i_v3CurPos, float i_fCurDir)
    {
      if (!BaseMonoSingleton<NetworkManager>.IsInstance())
      {
        return;
      }

      long lServerTime = 0;

      if (BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.Active && BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.pStart)
      {
        lServerTime = BaseMonoSingleton<NetworkManager>.instance.pLobbyServerTime;
        BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.CharacterActionChangeReq(i_nActionID, i_v3CurPos, i_fCurDir, lServerTime);
      }
      else if (BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active && BaseMonoSingleton<NetworkManager>.instance.pBattleClient.pStart)
      {
        lServerTime = BaseMonoSingleton<NetworkManager>.instance.pBattleServerTime;
        BaseMonoSingleton<NetworkManager>.instance.pBattleClient.CharacterActionChangeReq(i_nActionID, i_v3CurPos, i_fCurDir, lServerTime);
      }
    }

    /// <summary>
    /// Monster actions are battle-only: a live, started lobby ends the call, and an inactive or
    /// unstarted battle client sends nothing either.
    /// </summary>
    public void SendMonsterAction(ushort i_cTWGuid, int i_nActionID, Vector3 i_v3CurPos, float i_fCurDir)
    {
      if (!BaseMonoSingleton<NetworkManager>.IsInstance())
      {
        return;
      }

      long lServerTime = 0;

      if (BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.Active && BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.pStart)
      {
        return;
      }
      else if (BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active && BaseMonoSingleton<NetworkManager>.instance.pBattleClient.pStart)
      {
        lServerTime = BaseMonoSingleton<NetworkManager>.instance.pBattleServerTime;
        BaseMonoSingleton<NetworkManager>.instance.pBattleClient.OtherMonsterActionChangeReq(i_cTWGuid, i_nActionID, i_v3CurPos, i_fCurDir, lServerTime);
      }
    }

    /// <summary>
    /// Unlike SendAction, this checks only Active, not pStart, and the fallback to the battle
    /// client has no check at all, so with the lobby inactive the move goes to the battle client
    /// regardless of its state.
    /// </summary>
    public void SendMove(Vector3 i_v3CurPos, float i_fCurDir, int i_nActionID)
    {
      if (!BaseMonoSingleton<NetworkManager>.IsInstance())
      {
        return;
      }

      long lServerTime = 0;

      if (BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.Active)
      {
        lServerTime = BaseMonoSingleton<NetworkManager>.instance.pLobbyServerTime;
        BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.CharacterMoveReq(i_v3CurPos, i_fCurDir, i_nActionID, lServerTime);
      }
      else
      {
        lServerTime = BaseMonoSingleton<NetworkManager>.instance.pBattleServerTime;
        BaseMonoSingleton<NetworkManager>.instance.pBattleClient.CharacterMoveReq(i_v3CurPos, i_fCurDir, i_nActionID, lServerTime);
      }
    }

    /// <summary>
    /// Drops the move whenever the lobby is active; otherwise it sends to the battle client without
    /// checking its state.
    /// </summary>
    public void SendMonsterMove(ushort i_cGuid, Vector3 i_v3CurPos, float i_fCurDir, int i_nActionID)
    {
      if (!BaseMonoSingleton<NetworkManager>.IsInstance())
      {
        return;
      }

      long lServerTime = 0;

      if (BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.Active)
      {
        return;
      }

      lServerTime = BaseMonoSingleton<NetworkManager>.instance.pBattleServerTime;
      BaseMonoSingleton<NetworkManager>.instance.pBattleClient.OtherMonsterMoveReq(i_cGuid, i_v3CurPos, i_fCurDir, i_nActionID, lServerTime);
    }

    #region NotifyDelegate
    /// <summary>
    /// The notify methods' names and parameter lists must match the handlers that invoke them,
    /// because dispatch goes by name and the argument array is passed unchanged.
    /// </summary>
    public void OtherMonsterActionChangeNotify(HostID remote, RmiContext rmiContext, ushort kMonsterGuid, int iActionID, UnityEngine.Vector3 vCurPos, float fCurDir, long tServerTime)
    {
      ActorManager.instance.SetOtherMonsterAction(kMonsterGuid, iActionID, vCurPos, fCurDir, tServerTime);
    }

    /// <summary>
    /// The previous position and direction arrive but are not forwarded; only the current values
    /// are applied.
    /// </summary>
    public void OtherMonsterMoveNotify(HostID remote, RmiContext rmiContext, ushort kMonsterGuid, UnityEngine.Vector3 vCurPos, float fCurDir, UnityEngine.Vector3 vPrePos, float fPreDir, int iActionID, long tServerTime)
    {
      ActorManager.instance.SetOtherMonsterPosition(kMonsterGuid, iActionID, vCurPos, fCurDir, tServerTime);
    }

    public void OtherCharActionChangeNotify(HostID remote, RmiContext rmiContext, ushort kCharGuid, int iActionID, Vector3 vCurPos, float fCurDir, long tServerTime)
    {
      ActorManager.instance.SetOtherPlayerAction(kCharGuid, iActionID, vCurPos, fCurDir, tServerTime);
    }

    public void OtherCharMoveNotify(HostID remote, RmiContext rmiContext, ushort kCharGuid, Vector3 vCurPos, float fCurDir, Vector3 vPrePos, float fPreDir, int iActionID, long tServerTime)
    {
      // SetOtherPlayerPosition takes the direction before the position, the reverse order of
      // SetOtherMonsterPosition.
      ActorManager.instance.SetOtherPlayerPosition(kCharGuid, iActionID, fCurDir, vCurPos, tServerTime); 
    }

    public void OtherCharEnterVisualRangeNotify(HostID remote, RmiContext rmiContext, COtherCharacterInfo kCharInfo, Vector3 vCurPos, float fCurDir, int iActionID)
    {
      // A missing player array or a full one both end the call; with 50 players already present, a
      // 51st is not created.
      if (null == ActorManager.instance.GetPlayer() ||
          C_MAX_PLAYER_LIMIT <= ActorManager.instance.GetPlayer().Length)
      {
        return;
      }

      Zenvavan.Game.Actor.IActor actor = ActorManager.instance.GetActorAtGUID(kCharInfo.m_kGuid, Zenvavan.Game.Actor.IActor.E_FACTION.E_Player);

      // A guid already mapped to a player is logged with both names and then skipped, so a
      // repeated enter notice never creates a second actor.
      if (actor != null)
      {
        Debug.LogWarning("OtherCharEnterVisualRangeNotify is exist twid (" + kCharInfo.m_kGuid + ")");
        Debug.LogWarning("OtherCharEnterVisualRangeNotify is exist name (" + kCharInfo.m_strName + ")");

        Debug.LogWarning(" conflict name " + actor.pShowName);
        return;
      }

      ActorManager.instance.CreateOtherPlayer(kCharInfo.m_kGuid, 
                                              kCharInfo.m_iClass, 
                                              kCharInfo.m_strName, 
                                              kCharInfo.m_btLevel, 
                                              kCharInfo.m_premiumCode,
                                              kCharInfo.m_iHp,
                                              kCharInfo.m_iClass, 
                                              kCharInfo.m_iAvatarType,
                                              kCharInfo.m_iFaceType,
                                              kCharInfo.m_iHairType, 
                                              kCharInfo.m_iHairColor, 
                                              kCharInfo.m_iWeapon, 
                                              vCurPos);
    }

    public void OtherCharLeaveVisualRangeNotify(HostID remote, RmiContext rmiContext, ushort kCharGuid)
    {
      ActorManager.instance.RemoveOtherPlayer(kCharGuid);
    }
    /// <summary>
    /// Level and appearance are always applied; the premium level is applied only when the code is
    /// valid in the premium table and a row comes back.
    /// </summary>
    public void OtherCharVisualChangeNotifyDelegate(HostID remote, RmiContext rmiContext, ushort KCharGuid, byte iJob, int iAvatarID, int iWeaponID, int iLevel, int iPremiumCode)
    {
      ActorManager.instance.SetOtherPlayerLevel(KCharGuid, iLevel);
      ActorManager.instance.SetOtherPlayerTypeWeaponBody(KCharGuid, iJob, iWeaponID, iAvatarID);

      if (Zenvavan.Core.BaseSingleton<Zenvavan.External.CTableManager>.instance.isValidPremiumTable(iPremiumCode))
      {
        Zenvavan.External.CPremiumTableRow premiumTable = Zenvavan.Core.BaseSingleton<Zenvavan.External.CTableManager>.instance.getPremiumTableRow(iPremiumCode);
        if (premiumTable != null)
          ActorManager.instance.SetOtherPlayerLevelPremium(KCharGuid, premiumTable.getLevel());
      }
    }

    /// <summary>
    /// Starts the buff on the player with this guid for the given duration; the matching end
    /// handler removes it by buff code.
    /// </summary>
    private void UserBuffStartNotifyDelegate(HostID remote, RmiContext rmiContext, ushort userGuid, int buffCode, float duration)
    {
      ActorManager.instance.StartBuffPlayer(userGuid, buffCode, duration);
    }

    private void UserBuffEndNotifyDelegate(HostID remote, RmiContext rmiContext, ushort userGuid, int buffCode)
    {
      ActorManager.instance.EndBuffPlayer(userGuid, buffCode);
    }

    /// <summary>
    /// Monster counterpart of the player buff handlers, keyed by monster guid.
    /// </summary>
    private void MonsterBuffStartNotifyDelegate(HostID remote, RmiContext rmiContext, ushort monsterGuid, int buffCode, float duration)
    {
      ActorManager.instance.StartBuffMonster(monsterGuid, buffCode, duration);
    }

    private void MonsterBuffEndNotifyDelegate(HostID remote, RmiContext rmiContext, ushort monsterGuid, int buffCode)
    {
      ActorManager.instance.EndBuffMonster(monsterGuid, buffCode);
    }
    #endregion
  }
}
