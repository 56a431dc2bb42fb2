/*
 * Builds and sends ProudNet remote calls from the server to clients. The calls cover party
 * auto-matching, other characters' movement, actions, visibility and looks, server time, item
 * repair and friend lookups. Every method makes a fresh Message and writes the call's RmiID first.
 * It then writes each argument in parameter order, through Nettention.Proud.Marshaler for built-in
 * and ProudNet types or Zenvavan.Marshaler for game types. Finally it hands the message, with the
 * call's name and ID, to the base class's RmiSend. Most calls come in pairs: one overload wraps a
 * single HostID in a one-element array, the other passes the caller's array through, and both
 * return RmiSend's bool.
 */
using System;
using Nettention.Proud;

namespace LobbyS2C
{
internal partial class Proxy : RmiProxy
{
    /// <summary>
    /// Sends the stage list to every host in remotes in one RmiSend. The payload is the RmiID
    /// followed by kStageList as Zenvavan.Marshaler writes it, so a receiver has to read the ID and
    /// then that list, in that order.
    /// </summary>
    public bool PartyAutoMatchAvailableStageAck(HostID[] remotes, RmiContext rmiContext , Zenvavan.Common.Party.PartyStageList kStageList )
    {
        
        // A new Message is made on every call, so no bytes written by an earlier send can carry
        // over into this one.
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchAvailableStageAck;
        // The ID goes on the wire before any argument. The same Common constant is passed again to
        // RmiSend below, so the two uses must always name the same call.
        __msg.Write(__msgID);
        Zenvavan.Marshaler.Write( __msg , kStageList );
        // Returns whatever RmiSend returns. This method makes no checks of its own on remotes or
        // on the list.
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchAvailableStageAck , Common.PartyAutoMatchAvailableStageAck);
    }
    /// <summary>
    /// Single-recipient form. It builds the same bytes as the array form and differs only in how
    /// the destination reaches RmiSend.
    /// </summary>
    public bool PartyAutoMatchCreatePartyAck(HostID remote, RmiContext rmiContext , System.Guid kPartyGuid )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchCreatePartyAck;
        __msg.Write(__msgID);
        // The Guid is written by ProudNet's own marshaler rather than Zenvavan's. Which writer
        // handles each field is part of the byte layout the receiver must match.
        Nettention.Proud.Marshaler.Write( __msg , kPartyGuid );
        // Wraps the one remote in an array of length 1 so it can use the array-based RmiSend. For
        // example, remote H gives __sendTo = { H }.
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchCreatePartyAck , Common.PartyAutoMatchCreatePartyAck);
    }
    /// <summary>
    /// Array form of the same call. Its payload is identical to the single-host overload, so any
    /// change to the fields must be made in both to keep one wire format.
    /// </summary>
    public bool PartyAutoMatchCreatePartyAck(HostID[] remotes, RmiContext rmiContext , System.Guid kPartyGuid )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchCreatePartyAck;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , kPartyGuid );
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchCreatePartyAck , Common.PartyAutoMatchCreatePartyAck);
    }
    /// <summary>
    /// 파티 리스트 전달
    /// </summary>
    public bool PartyAutoMatchPartyListAck(HostID remote, RmiContext rmiContext , Zenvavan.Common.Party.AutoMatchRoomInfoList kRoomList )
    {
        
        // The room list is written as one value right after the ID. Its inner layout is set by
        // Zenvavan.Marshaler's overload for AutoMatchRoomInfoList, not here.
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchPartyListAck;
        __msg.Write(__msgID);
        Zenvavan.Marshaler.Write( __msg , kRoomList );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchPartyListAck , Common.PartyAutoMatchPartyListAck);
    }
    /// <summary>
    /// Sends the same room list bytes to every host in remotes with a single RmiSend call.
    /// </summary>
    public bool PartyAutoMatchPartyListAck(HostID[] remotes, RmiContext rmiContext , Zenvavan.Common.Party.AutoMatchRoomInfoList kRoomList )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchPartyListAck;
        __msg.Write(__msgID);
        Zenvavan.Marshaler.Write( __msg , kRoomList );
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchPartyListAck , Common.PartyAutoMatchPartyListAck);
    }
    /// <summary>
    /// Carries only a party Guid after the ID, the same shape as PartyAutoMatchCreatePartyAck. A
    /// receiver can tell the two apart only by the RmiID.
    /// </summary>
    public bool PartyAutoMatchJoinPartyAck(HostID remote, RmiContext rmiContext , System.Guid kPartyGuid )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchJoinPartyAck;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , kPartyGuid );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchJoinPartyAck , Common.PartyAutoMatchJoinPartyAck);
    }
    public bool PartyAutoMatchJoinPartyAck(HostID[] remotes, RmiContext rmiContext , System.Guid kPartyGuid )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchJoinPartyAck;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , kPartyGuid );
        // Same layout as the single-host form above: the ID, then one Guid.
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchJoinPartyAck , Common.PartyAutoMatchJoinPartyAck);
    }
    /// <summary>
    /// 파티멤버 입장 알림
    /// </summary>
    public bool PartyAutoMatchMemberJoinNotify(HostID remote, RmiContext rmiContext , string strMemberName )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchMemberJoinNotify;
        __msg.Write(__msgID);
        // The member name is the whole payload. A string is written by Nettention.Proud.Marshaler
        // like the other built-in types in this file.
        Nettention.Proud.Marshaler.Write( __msg , strMemberName );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchMemberJoinNotify , Common.PartyAutoMatchMemberJoinNotify);
    }
    public bool PartyAutoMatchMemberJoinNotify(HostID[] remotes, RmiContext rmiContext , string strMemberName )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchMemberJoinNotify;
        __msg.Write(__msgID);
        // Writes the same single string as the single-host overload, so both forms decode with one
        // reader.
        Nettention.Proud.Marshaler.Write( __msg , strMemberName );
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchMemberJoinNotify , Common.PartyAutoMatchMemberJoinNotify);
    }
    /// <summary>
    /// 파티 탈퇴 처리
    /// </summary>
    public bool PartyAutoMatchLeavePartyAck(HostID remote, RmiContext rmiContext  )
    {
        
        // No argument is written, so the message is only the RmiID. The ID alone carries the
        // meaning, and the receiver reads nothing after it.
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchLeavePartyAck;
        __msg.Write(__msgID);
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchLeavePartyAck , Common.PartyAutoMatchLeavePartyAck);
    }
    public bool PartyAutoMatchLeavePartyAck(HostID[] remotes, RmiContext rmiContext  )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchLeavePartyAck;
        __msg.Write(__msgID);
        // Also ID-only. Sending to an array of hosts costs one RmiSend call instead of one per
        // host.
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchLeavePartyAck , Common.PartyAutoMatchLeavePartyAck);
    }
    /// <summary>
    /// 파티 멤버 탈퇴 알림
    /// </summary>
    public bool PartyAutoMatchMemberLeaveNotify(HostID remote, RmiContext rmiContext , string strMemberName )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchMemberLeaveNotify;
        __msg.Write(__msgID);
        // Same single-string layout as PartyAutoMatchMemberJoinNotify. Only the RmiID separates a
        // join from a leave on the wire.
        Nettention.Proud.Marshaler.Write( __msg , strMemberName );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchMemberLeaveNotify , Common.PartyAutoMatchMemberLeaveNotify);
    }
    public bool PartyAutoMatchMemberLeaveNotify(HostID[] remotes, RmiContext rmiContext , string strMemberName )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchMemberLeaveNotify;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , strMemberName );
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchMemberLeaveNotify , Common.PartyAutoMatchMemberLeaveNotify);
    }
    /// <summary>
    /// 파티 리더 변경 알림
    /// </summary>
    public bool PartyAutoMatchLeaderChangeNotify(HostID remote, RmiContext rmiContext , string strLeaderName )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchLeaderChangeNotify;
        __msg.Write(__msgID);
        // strLeaderName is the only field. It is written after the ID exactly like the member-name
        // strings in the join and leave notices.
        Nettention.Proud.Marshaler.Write( __msg , strLeaderName );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchLeaderChangeNotify , Common.PartyAutoMatchLeaderChangeNotify);
    }
    public bool PartyAutoMatchLeaderChangeNotify(HostID[] remotes, RmiContext rmiContext , string strLeaderName )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchLeaderChangeNotify;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , strLeaderName );
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchLeaderChangeNotify , Common.PartyAutoMatchLeaderChangeNotify);
    }
    /// <summary>
    /// 플레이준비(로딩씬) 팝업 요청
    /// </summary>
    public bool PartyAutoMatchStartStagePopUpNotify(HostID remote, RmiContext rmiContext  )
    {
        
        // ID-only message with no payload. Like PartyAutoMatchLeavePartyAck, its meaning rests
        // entirely on the RmiID.
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchStartStagePopUpNotify;
        __msg.Write(__msgID);
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchStartStagePopUpNotify , Common.PartyAutoMatchStartStagePopUpNotify);
    }
    public bool PartyAutoMatchStartStagePopUpNotify(HostID[] remotes, RmiContext rmiContext  )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchStartStagePopUpNotify;
        __msg.Write(__msgID);
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchStartStagePopUpNotify , Common.PartyAutoMatchStartStagePopUpNotify);
    }
    /// <summary>
    /// 룸 FULL로 시작 동시에 연출
    /// </summary>
    public bool PartyAutoMatchRoomFullNotify(HostID remote, RmiContext rmiContext  )
    {
        
        // Another ID-only message. Adding a field later would have to be matched by the receiver,
        // which currently reads nothing after the ID.
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchRoomFullNotify;
        __msg.Write(__msgID);
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchRoomFullNotify , Common.PartyAutoMatchRoomFullNotify);
    }
    public bool PartyAutoMatchRoomFullNotify(HostID[] remotes, RmiContext rmiContext  )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchRoomFullNotify;
        __msg.Write(__msgID);
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchRoomFullNotify , Common.PartyAutoMatchRoomFullNotify);
    }
    public bool PartyAutoMatchMemberUpdateNotify(HostID remote, RmiContext rmiContext , Zenvavan.Common.Party.AutoMatchRoomInfo kRoomInfo )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchMemberUpdateNotify;
        __msg.Write(__msgID);
        // Sends one AutoMatchRoomInfo. PartyAutoMatchPartyListAck sends an AutoMatchRoomInfoList
        // instead, and the argument's type picks which Zenvavan.Marshaler overload runs.
        Zenvavan.Marshaler.Write( __msg , kRoomInfo );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchMemberUpdateNotify , Common.PartyAutoMatchMemberUpdateNotify);
    }
    public bool PartyAutoMatchMemberUpdateNotify(HostID[] remotes, RmiContext rmiContext , Zenvavan.Common.Party.AutoMatchRoomInfo kRoomInfo )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchMemberUpdateNotify;
        __msg.Write(__msgID);
        Zenvavan.Marshaler.Write( __msg , kRoomInfo );
        // Array form, writing the same single room info after the same ID.
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchMemberUpdateNotify , Common.PartyAutoMatchMemberUpdateNotify);
    }
    /// <summary>
    /// 파티 더 이상 존재 유무체크후 파괴
    /// </summary>
    public bool PartyAutoMatchDetroyPartyNotify(HostID remote, RmiContext rmiContext , System.Guid kGuid )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchDetroyPartyNotify;
        __msg.Write(__msgID);
        // The parameter is named kGuid here, but it is written the same way as kPartyGuid in the
        // other party calls: one Guid after the ID.
        Nettention.Proud.Marshaler.Write( __msg , kGuid );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_PartyAutoMatchDetroyPartyNotify , Common.PartyAutoMatchDetroyPartyNotify);
    }
    public bool PartyAutoMatchDetroyPartyNotify(HostID[] remotes, RmiContext rmiContext , System.Guid kGuid )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.PartyAutoMatchDetroyPartyNotify;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , kGuid );
        return RmiSend(remotes , rmiContext , __msg , RmiName_PartyAutoMatchDetroyPartyNotify , Common.PartyAutoMatchDetroyPartyNotify);
    }
    /// <summary>
    /// 다른 캐릭터 이동
    /// </summary>
    public bool OtherCharMoveNotify(HostID remote, RmiContext rmiContext , ushort kCharGuid, UnityEngine.Vector3 vCurPos, float fCurDir, UnityEngine.Vector3 vPrePos, float fPreDir, int iActionID, long tServerTime )
    {
        // Seven fields follow the ID in this order: character id, current position, current
        // direction, previous position, previous direction, action id and server time. The
        // receiver must read them in this order and with these types.
        Message __msg = new Message();
        RmiID __msgID = Common.OtherCharMoveNotify;
        __msg.Write(__msgID);
        // kCharGuid is a ushort, so only ids from 0 to 65535 can be passed, and it is written as a
        // ushort rather than an int.
        Nettention.Proud.Marshaler.Write( __msg , kCharGuid );
        // The Vector3 values go through Zenvavan.Marshaler, while the float, int and long fields
        // beside them go through Nettention.Proud.Marshaler. Moving a field to the other writer
        // changes the bytes.
        Zenvavan.Marshaler.Write( __msg , vCurPos );
        Nettention.Proud.Marshaler.Write( __msg , fCurDir );
        Zenvavan.Marshaler.Write( __msg , vPrePos );
        Nettention.Proud.Marshaler.Write( __msg , fPreDir );
        Nettention.Proud.Marshaler.Write( __msg , iActionID );
        Nettention.Proud.Marshaler.Write( __msg , tServerTime );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_OtherCharMoveNotify , Common.OtherCharMoveNotify);
    }
    public bool OtherCharMoveNotify(HostID[] remotes, RmiContext rmiContext , ushort kCharGuid, UnityEngine.Vector3 vCurPos, float fCurDir, UnityEngine.Vector3 vPrePos, float fPreDir, int iActionID, long tServerTime )
    {
        // Must stay field-for-field identical to the single-host overload above, since both are
        // decoded as the same call.
        Message __msg = new Message();
        RmiID __msgID = Common.OtherCharMoveNotify;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , kCharGuid );
        Zenvavan.Marshaler.Write( __msg , vCurPos );
        Nettention.Proud.Marshaler.Write( __msg , fCurDir );
        Zenvavan.Marshaler.Write( __msg , vPrePos );
        Nettention.Proud.Marshaler.Write( __msg , fPreDir );
        Nettention.Proud.Marshaler.Write( __msg , iActionID );
        Nettention.Proud.Marshaler.Write( __msg , tServerTime );
        return RmiSend(remotes , rmiContext , __msg , RmiName_OtherCharMoveNotify , Common.OtherCharMoveNotify);
    }
    /// <summary>
    /// 다른 캐릭터 액션 전환
    /// </summary>
    public bool OtherCharActionChangeNotify(HostID remote, RmiContext rmiContext , ushort kCharGuid, int iActionID, UnityEngine.Vector3 vCurPos, float fCurDir, long tServerTime )
    {
        
        // The order differs from OtherCharMoveNotify: the action id comes right after the
        // character id and before the position. No previous position or direction is sent, so
        // reading code from the move call can't be reused here.
        Message __msg = new Message();
        RmiID __msgID = Common.OtherCharActionChangeNotify;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , kCharGuid );
        Nettention.Proud.Marshaler.Write( __msg , iActionID );
        Zenvavan.Marshaler.Write( __msg , vCurPos );
        Nettention.Proud.Marshaler.Write( __msg , fCurDir );
        // The server time comes last, after position and direction. In the move call it also comes
        // last, but after the action id.
        Nettention.Proud.Marshaler.Write( __msg , tServerTime );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_OtherCharActionChangeNotify , Common.OtherCharActionChangeNotify);
    }
    public bool OtherCharActionChangeNotify(HostID[] remotes, RmiContext rmiContext , ushort kCharGuid, int iActionID, UnityEngine.Vector3 vCurPos, float fCurDir, long tServerTime )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.OtherCharActionChangeNotify;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , kCharGuid );
        Nettention.Proud.Marshaler.Write( __msg , iActionID );
        Zenvavan.Marshaler.Write( __msg , vCurPos );
        Nettention.Proud.Marshaler.Write( __msg , fCurDir );
        Nettention.Proud.Marshaler.Write( __msg , tServerTime );
        return RmiSend(remotes , rmiContext , __msg , RmiName_OtherCharActionChangeNotify , Common.OtherCharActionChangeNotify);
    }
    /// <summary>
    /// 다른 캐릭터 진입
    /// </summary>
    public bool OtherCharEnterVisualRangeNotify(HostID remote, RmiContext rmiContext , Zenvavan.Common.Character.COtherCharacterInfo kCharInfo, UnityEngine.Vector3 vCurPos, float fCurDir, int iActionID )
    {
        
        // Starts with the full COtherCharacterInfo instead of a bare ushort id, then position,
        // direction and action id. This message has no server time field.
        Message __msg = new Message();
        RmiID __msgID = Common.OtherCharEnterVisualRangeNotify;
        __msg.Write(__msgID);
        // The character info is a game type, so Zenvavan.Marshaler writes it; its inner layout is
        // decided there.
        Zenvavan.Marshaler.Write( __msg , kCharInfo );
        Zenvavan.Marshaler.Write( __msg , vCurPos );
        Nettention.Proud.Marshaler.Write( __msg , fCurDir );
        Nettention.Proud.Marshaler.Write( __msg , iActionID );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_OtherCharEnterVisualRangeNotify , Common.OtherCharEnterVisualRangeNotify);
    }
    public bool OtherCharEnterVisualRangeNotify(HostID[] remotes, RmiContext rmiContext , Zenvavan.Common.Character.COtherCharacterInfo kCharInfo, UnityEngine.Vector3 vCurPos, float fCurDir, int iActionID )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.OtherCharEnterVisualRangeNotify;
        __msg.Write(__msgID);
        Zenvavan.Marshaler.Write( __msg , kCharInfo );
        Zenvavan.Marshaler.Write( __msg , vCurPos );
        Nettention.Proud.Marshaler.Write( __msg , fCurDir );
        Nettention.Proud.Marshaler.Write( __msg , iActionID );
        return RmiSend(remotes , rmiContext , __msg , RmiName_OtherCharEnterVisualRangeNotify , Common.OtherCharEnterVisualRangeNotify);
    }
    /// <summary>
    /// 다른 캐릭터 퇴장
    /// </summary>
    public bool OtherCharLeaveVisualRangeNotify(HostID remote, RmiContext rmiContext , ushort kCharGuid )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.OtherCharLeaveVisualRangeNotify;
        __msg.Write(__msgID);
        // Only the ushort character id follows the ID. The receiver gets no position or info, just
        // which character to drop.
        Nettention.Proud.Marshaler.Write( __msg , kCharGuid );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_OtherCharLeaveVisualRangeNotify , Common.OtherCharLeaveVisualRangeNotify);
    }
    public bool OtherCharLeaveVisualRangeNotify(HostID[] remotes, RmiContext rmiContext , ushort kCharGuid )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.OtherCharLeaveVisualRangeNotify;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , kCharGuid );
        return RmiSend(remotes , rmiContext , __msg , RmiName_OtherCharLeaveVisualRangeNotify , Common.OtherCharLeaveVisualRangeNotify);
    }
    /// <summary>
    /// 다른 캐릭터의 외형 변경(인 게임 시작)
    /// ------------------------------------------------------
    /// 아바타 아이템 입는 기능/입은 아바타 아이템을 지우는 기능 사용시 변화된 결과를 동기화 시키기 위해
    /// 다른 유저의 아바타 아이템 정보를 변경 시킴
    /// ------------------------------------------------------
    /// </summary>
    public bool OtherCharVisualChangeNotify(HostID remote, RmiContext rmiContext , ushort KCharGuid, byte job, int  iAvatarID, int iWeaponID, int iLevel, int premiumCode )
    {
        
        // Six fields follow the ID: character id as a ushort, job as a byte, then avatar, weapon,
        // level and premium code as ints. Because job is a byte, a value must fit in 0 to 255
        // before the call.
        Message __msg = new Message();
        RmiID __msgID = Common.OtherCharVisualChangeNotify;
        __msg.Write(__msgID);
        // The id parameter is spelled KCharGuid here, but it has the same ushort type as kCharGuid
        // in the move and visibility calls and is written the same way.
        Nettention.Proud.Marshaler.Write( __msg , KCharGuid );
        Nettention.Proud.Marshaler.Write( __msg , job );
        Nettention.Proud.Marshaler.Write( __msg , iAvatarID );
        Nettention.Proud.Marshaler.Write( __msg , iWeaponID );
        // Level is an int in this message, while FriendUserSearchInfoAck sends its level as a
        // byte. Each receiver must read the width its own message uses.
        Nettention.Proud.Marshaler.Write( __msg , iLevel );
        Nettention.Proud.Marshaler.Write( __msg , premiumCode );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_OtherCharVisualChangeNotify , Common.OtherCharVisualChangeNotify);
    }
    public bool OtherCharVisualChangeNotify(HostID[] remotes, RmiContext rmiContext , ushort KCharGuid, byte job, int  iAvatarID, int iWeaponID, int iLevel, int premiumCode )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.OtherCharVisualChangeNotify;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , KCharGuid );
        Nettention.Proud.Marshaler.Write( __msg , job );
        Nettention.Proud.Marshaler.Write( __msg , iAvatarID );
        Nettention.Proud.Marshaler.Write( __msg , iWeaponID );
        Nettention.Proud.Marshaler.Write( __msg , iLevel );
        Nettention.Proud.Marshaler.Write( __msg , premiumCode );
        // Array form with the same six fields in the same order as the single-host overload.
        return RmiSend(remotes , rmiContext , __msg , RmiName_OtherCharVisualChangeNotify , Common.OtherCharVisualChangeNotify);
    }
    /// <summary>
    /// 서버 시각 동기화
    /// </summary>
    public bool ServerTimeSyncNotify(HostID remote, RmiContext rmiContext , long tServerTime )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.ServerTimeSyncNotify;
        __msg.Write(__msgID);
        // The long is the only field. Nothing here converts or stamps it, so it goes out exactly
        // as the caller gives it.
        Nettention.Proud.Marshaler.Write( __msg , tServerTime );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_ServerTimeSyncNotify , Common.ServerTimeSyncNotify);
    }
    public bool ServerTimeSyncNotify(HostID[] remotes, RmiContext rmiContext , long tServerTime )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.ServerTimeSyncNotify;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , tServerTime );
        return RmiSend(remotes , rmiContext , __msg , RmiName_ServerTimeSyncNotify , Common.ServerTimeSyncNotify);
    }
    /// <summary>
    /// 아이템 수리 비용
    /// </summary>
    public bool ItemRepairCostAck(HostID remote, RmiContext rmiContext , int repairCost )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.ItemRepairCostAck;
        __msg.Write(__msgID);
        // The cost is a signed int written as is. No range check is made here, so any value the
        // caller passes, negative included, is sent.
        Nettention.Proud.Marshaler.Write( __msg , repairCost );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_ItemRepairCostAck , Common.ItemRepairCostAck);
    }
    public bool ItemRepairCostAck(HostID[] remotes, RmiContext rmiContext , int repairCost )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.ItemRepairCostAck;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , repairCost );
        return RmiSend(remotes , rmiContext , __msg , RmiName_ItemRepairCostAck , Common.ItemRepairCostAck);
    }
    /// <summary>
    /// 아이템 수리 결과
    /// </summary>
    public bool ItemRepairAck(HostID remote, RmiContext rmiContext , System.Collections.Generic.List<Zenvavan.Common.Item.CItem> itemInfo )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.ItemRepairAck;
        __msg.Write(__msgID);
        // The whole List<CItem> is handed to Zenvavan.Marshaler as one value. How the count and
        // the items are laid out is decided by that overload.
        Zenvavan.Marshaler.Write( __msg , itemInfo );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_ItemRepairAck , Common.ItemRepairAck);
    }
    public bool ItemRepairAck(HostID[] remotes, RmiContext rmiContext , System.Collections.Generic.List<Zenvavan.Common.Item.CItem> itemInfo )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.ItemRepairAck;
        __msg.Write(__msgID);
        Zenvavan.Marshaler.Write( __msg , itemInfo );
        // Array form, writing the same list as one value after the same ID.
        return RmiSend(remotes , rmiContext , __msg , RmiName_ItemRepairAck , Common.ItemRepairAck);
    }
    /// <summary>
    /// 친구의 정보 전체 보내기
    /// OR 친구 추가/삭제(삭제시 필드 txName만 채워서 보냄)
    /// </summary>
    public bool FriendInfoNotify(HostID remote, RmiContext rmiContext , Zenvavan.Common.Friend.CChunkFriend friendList )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.FriendInfoNotify;
        __msg.Write(__msgID);
        // One CChunkFriend serves both the full list and the add and delete cases. This method
        // writes it the same way every time, so the cases differ only in what the object holds.
        Zenvavan.Marshaler.Write( __msg , friendList );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_FriendInfoNotify , Common.FriendInfoNotify);
    }
    public bool FriendInfoNotify(HostID[] remotes, RmiContext rmiContext , Zenvavan.Common.Friend.CChunkFriend friendList )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.FriendInfoNotify;
        __msg.Write(__msgID);
        Zenvavan.Marshaler.Write( __msg , friendList );
        return RmiSend(remotes , rmiContext , __msg , RmiName_FriendInfoNotify , Common.FriendInfoNotify);
    }
    /// <summary>
    /// 타 유저 정보
    /// </summary>
    public bool FriendUserSearchInfoAck(HostID remote, RmiContext rmiContext , string targetName, bool connected, byte targetJob, byte targetLevel, Zenvavan.Common.Item.CChunkItem itemInfo, Zenvavan.Common.Character.CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape, Nettention.Proud.NamedAddrPort lobbyServerAddr, int townIndex, byte lobbyChannel, int premiumCode )
    {
        
        // Fourteen fields follow the ID, in parameter order from targetName to premiumCode.
        // Inserting or reordering a parameter shifts every later field for the receiver, and both
        // overloads must change together.
        Message __msg = new Message();
        RmiID __msgID = Common.FriendUserSearchInfoAck;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , targetName );
        Nettention.Proud.Marshaler.Write( __msg , connected );
        Nettention.Proud.Marshaler.Write( __msg , targetJob );
        // targetLevel is a byte, so a larger int has to be cast down before the call. Such a cast
        // wraps by default, for example 300 becomes 44.
        Nettention.Proud.Marshaler.Write( __msg , targetLevel );
        // itemInfo and finalStat are the only fields in this call written by Zenvavan.Marshaler.
        // Every other field, including the NamedAddrPort, uses ProudNet's writer.
        Zenvavan.Marshaler.Write( __msg , itemInfo );
        Zenvavan.Marshaler.Write( __msg , finalStat );
        Nettention.Proud.Marshaler.Write( __msg , avatar );
        Nettention.Proud.Marshaler.Write( __msg , hairShape );
        Nettention.Proud.Marshaler.Write( __msg , hairColor );
        Nettention.Proud.Marshaler.Write( __msg , faceShape );
        // The lobby address is a ProudNet NamedAddrPort. It is followed by the town index as an
        // int and the lobby channel as a byte, then the premium code.
        Nettention.Proud.Marshaler.Write( __msg , lobbyServerAddr );
        Nettention.Proud.Marshaler.Write( __msg , townIndex );
        Nettention.Proud.Marshaler.Write( __msg , lobbyChannel );
        Nettention.Proud.Marshaler.Write( __msg , premiumCode );
        HostID[] __sendTo = new HostID[1];
        __sendTo[0] = remote;
        return RmiSend(__sendTo , rmiContext , __msg , RmiName_FriendUserSearchInfoAck , Common.FriendUserSearchInfoAck);
    }
    public bool FriendUserSearchInfoAck(HostID[] remotes, RmiContext rmiContext , string targetName, bool connected, byte targetJob, byte targetLevel, Zenvavan.Common.Item.CChunkItem itemInfo, Zenvavan.Common.Character.CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape, Nettention.Proud.NamedAddrPort lobbyServerAddr, int townIndex, byte lobbyChannel, int premiumCode )
    {
        
        Message __msg = new Message();
        RmiID __msgID = Common.FriendUserSearchInfoAck;
        __msg.Write(__msgID);
        Nettention.Proud.Marshaler.Write( __msg , targetName );
        Nettention.Proud.Marshaler.Write( __msg , connected );
        Nettention.Proud.Marshaler.Write( __msg , targetJob );
        Nettention.Proud.Marshaler.Write( __msg , targetLevel );
        Zenvavan.Marshaler.Write( __msg , itemInfo );
        Zenvavan.Marshaler.Write( __msg , finalStat );
        Nettention.Proud.Marshaler.Write( __msg , avatar );
        Nettention.Proud.Marshaler.Write( __msg , hairShape );
        Nettention.Proud.Marshaler.Write( __msg , hairColor );
        Nettention.Proud.Marshaler.Write( __msg , faceShape );
        Nettention.Proud.Marshaler.Write( __msg , lobbyServerAddr );
        Nettention.Proud.Marshaler.Write( __msg , townIndex );
        Nettention.Proud.Marshaler.Write( __msg , lobbyChannel );
        Nettention.Proud.Marshaler.Write( __msg , premiumCode );
        // Same fourteen-field payload as the single-host overload, sent to every host in remotes
        // in one RmiSend.
        return RmiSend(remotes , rmiContext , __msg , RmiName_FriendUserSearchInfoAck , Common.FriendUserSearchInfoAck);
    }
}
}
