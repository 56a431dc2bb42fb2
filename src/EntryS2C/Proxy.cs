/*
 * Builds and sends server-to-client remote calls over the ProudNet RMI layer. Each public method
 * packs one call's ID and its arguments into a new Message and hands it to the inherited RmiSend.
 * Every call comes in two overloads: one for a single host and one for an array of hosts. The
 * single-host form wraps its host in a one-element array, so both overloads share the same send
 * path. The private constants pair each call's name string with its RmiID taken from Common, and
 * GetRmiIDList reports the ID list also kept in Common. No state is kept between calls, and the
 * Begin, Add and End methods each send an independent message, so framing a list with them is up
 * to the caller.
 */
using System;
using Nettention.Proud;

namespace EntryS2C
{
    /// <summary>
    /// Derives from RmiProxy, whose RmiSend does the actual transmission; this class only encodes
    /// arguments. Every method returns RmiSend's bool unchanged and adds no checks of its own, so
    /// an empty remotes array or an unknown host goes straight to the base class.
    /// </summary>
    class Proxy : RmiProxy
    {
        /// <summary>
        /// Name strings passed to RmiSend next to each call's ID. They are not written into the
        /// message body built here, so changing one does not change the body's bytes.
        /// </summary>
        private const string RmiName_ErrorNotify = "ErrorNotify";
            private const string RmiName_First = "ErrorNotify";
   private const string RmiName_NotifyUnauthedAccess = "NotifyUnauthedAccess";
   private const string RmiName_ShowError = "ShowError";
   private const string RmiName_NotifyNextLogonFailed = "NotifyNextLogonFailed";
   private const string RmiName_NotifyNextLogonSuccess = "NotifyNextLogonSuccess";
   private const string RmiName_NotifyReturnToEntryFailed = "NotifyReturnToEntryFailed";
   private const string RmiName_NotifySelectHeroFailed = "NotifySelectHeroFailed";
   private const string RmiName_NotifySelectHeroSuccess = "NotifySelectHeroSuccess";
   private const string RmiName_HeroSlotOpenNotify = "HeroSlotOpenNotify";
   private const string RmiName_HeroList_Begin = "HeroList_Begin";
   private const string RmiName_HeroList_Add = "HeroList_Add";
   private const string RmiName_HeroList_End = "HeroList_End";
   private const string RmiName_RemovedHeroList_Begin = "RemovedHeroList_Begin";
   private const string RmiName_RemovedHeroList_Add = "RemovedHeroList_Add";
   private const string RmiName_RemovedHeroList_End = "RemovedHeroList_End";
   private const string RmiName_NotifySelectedHero = "NotifySelectedHero";
   private const string RmiName_NotifyAddHeroSuccess = "NotifyAddHeroSuccess";
   private const string RmiName_NotifyAddHeroFailed = "NotifyAddHeroFailed";
   private const string RmiName_NotifyRemoveHeroSuccess = "NotifyRemoveHeroSuccess";
   private const string RmiName_LobbyList_Begin = "LobbyList_Begin";
   private const string RmiName_LobbyList_Add = "LobbyList_Add";
   private const string RmiName_LobbyList_End = "LobbyList_End";
   private const string RmiName_EnterPrologueStage = "EnterPrologueStage";
   private const string RmiName_NoticeAck = "NoticeAck";
   private const string RmiName_NoticeShoutNotify = "NoticeShoutNotify";
   private const string RmiName_NoticeShoutListNotify = "NoticeShoutListNotify";
   private const string RmiName_NotifyGamerInfo = "NotifyGamerInfo";
   private const string RmiName_DiamondNotifyAck = "DiamondNotifyAck";
   private const string RmiName_ExpandCharSlotAck = "ExpandCharSlotAck";
   private const string RmiName_RecommendFriendNotify = "RecommendFriendNotify";
   private const string RmiName_RecommendFriendAck = "RecommendFriendAck";
   private const string RmiName_InAppPurchaseResultAck = "InAppPurchaseResultAck";
   private const string RmiName_ServerTimeNotify = "ServerTimeNotify";
   private const string RmiName_CPIGiftAck = "CPIGiftAck";
   private const string RmiName_PopupMsgNotify = "PopupMsgNotify";

   /// <summary>
   /// Wire IDs defined by reference to Common, so this side and whatever else reads Common agree on
   /// them. Because these are const, each Common member must be a compile-time constant. The ID is
   /// the first value written into every message, and the receiving side uses it to tell the calls
   /// apart.
   /// </summary>
   private const RmiID RmiID_ErrorNotify = Common.ErrorNotify;
   private const RmiID RmiID_NotifyUnauthedAccess = Common.NotifyUnauthedAccess;
   private const RmiID RmiID_ShowError = Common.ShowError;
   private const RmiID RmiID_NotifyNextLogonFailed = Common.NotifyNextLogonFailed;
   private const RmiID RmiID_NotifyNextLogonSuccess = Common.NotifyNextLogonSuccess;
   private const RmiID RmiID_NotifyReturnToEntryFailed = Common.NotifyReturnToEntryFailed;
   private const RmiID RmiID_NotifySelectHeroFailed = Common.NotifySelectHeroFailed;
   private const RmiID RmiID_NotifySelectHeroSuccess = Common.NotifySelectHeroSuccess;
   private const RmiID RmiID_HeroSlotOpenNotify = Common.HeroSlotOpenNotify;
   private const RmiID RmiID_HeroList_Begin = Common.HeroList_Begin;
   private const RmiID RmiID_HeroList_Add = Common.HeroList_Add;
   private const RmiID RmiID_HeroList_End = Common.HeroList_End;
   private const RmiID RmiID_RemovedHeroList_Begin = Common.RemovedHeroList_Begin;
   private const RmiID RmiID_RemovedHeroList_Add = Common.RemovedHeroList_Add;
   private const RmiID RmiID_RemovedHeroList_End = Common.RemovedHeroList_End;
   private const RmiID RmiID_NotifySelectedHero = Common.NotifySelectedHero;
   private const RmiID RmiID_NotifyAddHeroSuccess = Common.NotifyAddHeroSuccess;
   private const RmiID RmiID_NotifyAddHeroFailed = Common.NotifyAddHeroFailed;
   private const RmiID RmiID_NotifyRemoveHeroSuccess = Common.NotifyRemoveHeroSuccess;
   private const RmiID RmiID_LobbyList_Begin = Common.LobbyList_Begin;
   private const RmiID RmiID_LobbyList_Add = Common.LobbyList_Add;
   private const RmiID RmiID_LobbyList_End = Common.LobbyList_End;
   private const RmiID RmiID_EnterPrologueStage = Common.EnterPrologueStage;
   private const RmiID RmiID_NoticeAck = Common.NoticeAck;
   private const RmiID RmiID_NoticeShoutNotify = Common.NoticeShoutNotify;
   private const RmiID RmiID_NoticeShoutListNotify = Common.NoticeShoutListNotify;
   private const RmiID RmiID_NotifyGamerInfo = Common.NotifyGamerInfo;
   private const RmiID RmiID_DiamondNotifyAck = Common.DiamondNotifyAck;
   private const RmiID RmiID_ExpandCharSlotAck = Common.ExpandCharSlotAck;
   private const RmiID RmiID_RecommendFriendNotify = Common.RecommendFriendNotify;
   private const RmiID RmiID_RecommendFriendAck = Common.RecommendFriendAck;
   private const RmiID RmiID_InAppPurchaseResultAck = Common.InAppPurchaseResultAck;
   private const RmiID RmiID_ServerTimeNotify = Common.ServerTimeNotify;
   private const RmiID RmiID_CPIGiftAck = Common.CPIGiftAck;
   private const RmiID RmiID_PopupMsgNotify = Common.PopupMsgNotify;

/// <summary>
/// Every single-host method below follows this pattern: a new Message per call, the RmiID written
/// first, then each argument in parameter order, then RmiSend with a one-element target array. For
/// errorCode 42 the body holds the ErrorNotify ID followed by the Int32 42.
/// </summary>
public bool ErrorNotify(HostID remote, RmiContext rmiContext, Int32 errorCode)
{
    // A new Message is created on every call, so no buffer is reused between sends and one call's
    // arguments cannot leak into the next.
    Message __msg = new Message();
    RmiID __rmiID = RmiID_ErrorNotify;
    // The ID must come before the arguments; with any other order the other side would read
    // argument bytes as the ID.
    __msg.Write(__rmiID);   Marshaler.Write(__msg, errorCode);
// The single remote is wrapped in a new one-element HostID array so this overload can reuse the
// multi-host RmiSend signature.
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_ErrorNotify, RmiID_ErrorNotify);
}
/// <summary>
/// Multi-host form: the body is built once and the whole remotes array is given to RmiSend, rather
/// than calling the single-host overload once per host.
/// </summary>
public bool ErrorNotify(HostID[] remotes, RmiContext rmiContext, Int32 errorCode)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_ErrorNotify;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, errorCode);
// remotes is passed on as given; this method does not check it for null or emptiness.
return RmiSend(remotes, rmiContext, __msg, RmiName_ErrorNotify, RmiID_ErrorNotify);
}

/// <summary>
/// Takes no arguments, so the body is the ID alone; the receiver learns everything from which call
/// arrived.
/// </summary>
public bool NotifyUnauthedAccess(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyUnauthedAccess;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifyUnauthedAccess, RmiID_NotifyUnauthedAccess);
}
public bool NotifyUnauthedAccess(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyUnauthedAccess;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyUnauthedAccess, RmiID_NotifyUnauthedAccess);
}

/// <summary>
/// errTxt is written with the library Marshaler's string overload, so any limit on length or null
/// handling is that overload's; nothing here checks it.
/// </summary>
public bool ShowError(HostID remote, RmiContext rmiContext, string errTxt)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_ShowError;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, errTxt);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_ShowError, RmiID_ShowError);
}
public bool ShowError(HostID[] remotes, RmiContext rmiContext, string errTxt)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_ShowError;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, errTxt);
return RmiSend(remotes, rmiContext, __msg, RmiName_ShowError, RmiID_ShowError);
}

/// <summary>
/// reason is an ErrorType written through a Marshaler.Write overload for that type.
/// NotifyReturnToEntryFailed, NotifySelectHeroFailed and NotifyAddHeroFailed repeat the same
/// pattern of an ID followed by one ErrorType.
/// </summary>
public bool NotifyNextLogonFailed(HostID remote, RmiContext rmiContext, ErrorType reason)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyNextLogonFailed;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, reason);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifyNextLogonFailed, RmiID_NotifyNextLogonFailed);
}
public bool NotifyNextLogonFailed(HostID[] remotes, RmiContext rmiContext, ErrorType reason)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyNextLogonFailed;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, reason);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyNextLogonFailed, RmiID_NotifyNextLogonFailed);
}

/// <summary>
/// Sends three values in a fixed order: Gamerguid, credential, serverId. The two Guid parameters
/// share a type, so swapping them at a call site still compiles but puts the credential in the
/// Gamerguid position.
/// </summary>
public bool NotifyNextLogonSuccess(HostID remote, RmiContext rmiContext, System.Guid Gamerguid, System.Guid credential, int serverId)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyNextLogonSuccess;
    // Example: serverId 3 gives a body of the NotifyNextLogonSuccess ID, then Gamerguid, then
    // credential, then 3. The receiver has to read them back in exactly this order.
    __msg.Write(__rmiID);   Marshaler.Write(__msg, Gamerguid);   Marshaler.Write(__msg, credential);   Marshaler.Write(__msg, serverId);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifyNextLogonSuccess, RmiID_NotifyNextLogonSuccess);
}
/// <summary>
/// Every host in remotes receives the same body, and so the same Gamerguid and credential values.
/// </summary>
public bool NotifyNextLogonSuccess(HostID[] remotes, RmiContext rmiContext, System.Guid Gamerguid, System.Guid credential, int serverId)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyNextLogonSuccess;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, Gamerguid);   Marshaler.Write(__msg, credential);   Marshaler.Write(__msg, serverId);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyNextLogonSuccess, RmiID_NotifyNextLogonSuccess);
}

/// <summary>
/// Same layout as NotifyNextLogonFailed but under its own ID, so the two are told apart only by the
/// ID written first.
/// </summary>
public bool NotifyReturnToEntryFailed(HostID remote, RmiContext rmiContext, ErrorType reason)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyReturnToEntryFailed;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, reason);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifyReturnToEntryFailed, RmiID_NotifyReturnToEntryFailed);
}
public bool NotifyReturnToEntryFailed(HostID[] remotes, RmiContext rmiContext, ErrorType reason)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyReturnToEntryFailed;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, reason);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyReturnToEntryFailed, RmiID_NotifyReturnToEntryFailed);
}

/// <summary>
/// The ID followed by the ErrorType reason; its counterpart NotifySelectHeroSuccess carries a hero
/// name instead.
/// </summary>
public bool NotifySelectHeroFailed(HostID remote, RmiContext rmiContext, ErrorType reason)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifySelectHeroFailed;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, reason);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifySelectHeroFailed, RmiID_NotifySelectHeroFailed);
}
public bool NotifySelectHeroFailed(HostID[] remotes, RmiContext rmiContext, ErrorType reason)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifySelectHeroFailed;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, reason);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifySelectHeroFailed, RmiID_NotifySelectHeroFailed);
}

/// <summary>
/// heroname travels as a string, and nothing here checks its content before it is written.
/// </summary>
public bool NotifySelectHeroSuccess(HostID remote, RmiContext rmiContext, string heroname)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifySelectHeroSuccess;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, heroname);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifySelectHeroSuccess, RmiID_NotifySelectHeroSuccess);
}
public bool NotifySelectHeroSuccess(HostID[] remotes, RmiContext rmiContext, string heroname)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifySelectHeroSuccess;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, heroname);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifySelectHeroSuccess, RmiID_NotifySelectHeroSuccess);
}

/// <summary>
/// slotNumber is a byte, so only slots 0 through 255 can be sent. A caller holding a wider integer
/// must convert it, and an unchecked cast of 256 arrives as 0.
/// </summary>
public bool HeroSlotOpenNotify(HostID remote, RmiContext rmiContext, byte slotNumber)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_HeroSlotOpenNotify;
    // The byte overload of Marshaler.Write is chosen by the parameter type. Widening the parameter
    // would change what is written, and the receiver's read would have to change with it.
    __msg.Write(__rmiID);   Marshaler.Write(__msg, slotNumber);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_HeroSlotOpenNotify, RmiID_HeroSlotOpenNotify);
}
public bool HeroSlotOpenNotify(HostID[] remotes, RmiContext rmiContext, byte slotNumber)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_HeroSlotOpenNotify;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, slotNumber);
return RmiSend(remotes, rmiContext, __msg, RmiName_HeroSlotOpenNotify, RmiID_HeroSlotOpenNotify);
}

/// <summary>
/// HeroList_Begin, HeroList_Add and HeroList_End each send a separate message, and nothing in this
/// class ties them together. The caller sends Begin once, Add once per hero, then End; three heroes
/// take five sends to the same remote.
/// </summary>
public bool HeroList_Begin(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_HeroList_Begin;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_HeroList_Begin, RmiID_HeroList_Begin);
}
public bool HeroList_Begin(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_HeroList_Begin;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_HeroList_Begin, RmiID_HeroList_Begin);
}

/// <summary>
/// Sends one hero per message, so a list of N heroes takes N calls between HeroList_Begin and
/// HeroList_End.
/// </summary>
public bool HeroList_Add(HostID remote, RmiContext rmiContext, Zenvavan.Common.Character.CHeroInfo charinfo)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_HeroList_Add;
    // CHeroInfo is a project type, so it is written with Zenvavan.Marshaler rather than the
    // ProudNet Marshaler. The reader must use the matching Zenvavan read.
    __msg.Write(__rmiID);   Zenvavan.Marshaler.Write(__msg, charinfo);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_HeroList_Add, RmiID_HeroList_Add);
}
/// <summary>
/// Uses the same project Marshaler as the single-host overload, so both overloads produce the same
/// body for the same hero.
/// </summary>
public bool HeroList_Add(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Character.CHeroInfo charinfo)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_HeroList_Add;
    __msg.Write(__rmiID);   Zenvavan.Marshaler.Write(__msg, charinfo);
return RmiSend(remotes, rmiContext, __msg, RmiName_HeroList_Add, RmiID_HeroList_Add);
}

/// <summary>
/// Only the ID is sent. The End message carries no count, so the receiver cannot use it to check
/// how many Add messages came before.
/// </summary>
public bool HeroList_End(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_HeroList_End;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_HeroList_End, RmiID_HeroList_End);
}
public bool HeroList_End(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_HeroList_End;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_HeroList_End, RmiID_HeroList_End);
}

/// <summary>
/// Opens the removed-hero group. It is sent like HeroList_Begin but under its own ID, so the two
/// lists can be streamed separately.
/// </summary>
public bool RemovedHeroList_Begin(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_RemovedHeroList_Begin;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_RemovedHeroList_Begin, RmiID_RemovedHeroList_Begin);
}
public bool RemovedHeroList_Begin(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_RemovedHeroList_Begin;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_RemovedHeroList_Begin, RmiID_RemovedHeroList_Begin);
}

/// <summary>
/// Unlike HeroList_Add, each removed hero is sent as just a name and a Guid, both written with the
/// library Marshaler.
/// </summary>
public bool RemovedHeroList_Add(HostID remote, RmiContext rmiContext, string heroName, System.Guid heroGuid)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_RemovedHeroList_Add;
    // The name comes before the Guid; a receiver that read the Guid first would take string data
    // as the Guid.
    __msg.Write(__rmiID);   Marshaler.Write(__msg, heroName);   Marshaler.Write(__msg, heroGuid);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_RemovedHeroList_Add, RmiID_RemovedHeroList_Add);
}
public bool RemovedHeroList_Add(HostID[] remotes, RmiContext rmiContext, string heroName, System.Guid heroGuid)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_RemovedHeroList_Add;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, heroName);   Marshaler.Write(__msg, heroGuid);
return RmiSend(remotes, rmiContext, __msg, RmiName_RemovedHeroList_Add, RmiID_RemovedHeroList_Add);
}

/// <summary>
/// Closes the removed-hero group; like HeroList_End it carries the ID alone.
/// </summary>
public bool RemovedHeroList_End(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_RemovedHeroList_End;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_RemovedHeroList_End, RmiID_RemovedHeroList_End);
}
public bool RemovedHeroList_End(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_RemovedHeroList_End;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_RemovedHeroList_End, RmiID_RemovedHeroList_End);
}

/// <summary>
/// Identifies the hero only by its Guid, with no name attached.
/// </summary>
public bool NotifySelectedHero(HostID remote, RmiContext rmiContext, System.Guid heroGuid)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifySelectedHero;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, heroGuid);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifySelectedHero, RmiID_NotifySelectedHero);
}
public bool NotifySelectedHero(HostID[] remotes, RmiContext rmiContext, System.Guid heroGuid)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifySelectedHero;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, heroGuid);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifySelectedHero, RmiID_NotifySelectedHero);
}

/// <summary>
/// No payload: success is signalled by the ID alone, while NotifyAddHeroFailed adds an ErrorType
/// reason.
/// </summary>
public bool NotifyAddHeroSuccess(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyAddHeroSuccess;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifyAddHeroSuccess, RmiID_NotifyAddHeroSuccess);
}
public bool NotifyAddHeroSuccess(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyAddHeroSuccess;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyAddHeroSuccess, RmiID_NotifyAddHeroSuccess);
}

/// <summary>
/// Failure counterpart of NotifyAddHeroSuccess; the reason value is the only data after the ID.
/// </summary>
public bool NotifyAddHeroFailed(HostID remote, RmiContext rmiContext, ErrorType reason)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyAddHeroFailed;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, reason);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifyAddHeroFailed, RmiID_NotifyAddHeroFailed);
}
public bool NotifyAddHeroFailed(HostID[] remotes, RmiContext rmiContext, ErrorType reason)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyAddHeroFailed;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, reason);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyAddHeroFailed, RmiID_NotifyAddHeroFailed);
}

/// <summary>
/// Carries only the ID; which hero was removed is not part of this message.
/// </summary>
public bool NotifyRemoveHeroSuccess(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyRemoveHeroSuccess;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifyRemoveHeroSuccess, RmiID_NotifyRemoveHeroSuccess);
}
public bool NotifyRemoveHeroSuccess(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyRemoveHeroSuccess;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyRemoveHeroSuccess, RmiID_NotifyRemoveHeroSuccess);
}

/// <summary>
/// LobbyList_Begin, LobbyList_Add and LobbyList_End use the same three-part framing as the hero
/// lists, and each lobby costs one LobbyList_Add message.
/// </summary>
public bool LobbyList_Begin(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_LobbyList_Begin;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_LobbyList_Begin, RmiID_LobbyList_Begin);
}
public bool LobbyList_Begin(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_LobbyList_Begin;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_LobbyList_Begin, RmiID_LobbyList_Begin);
}

/// <summary>
/// Each lobby entry packs a name, a NamedAddrPort server address and a gamer count into one
/// message.
/// </summary>
public bool LobbyList_Add(HostID remote, RmiContext rmiContext, string lobbyName, NamedAddrPort serverAddr, int gamerCount)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_LobbyList_Add;
    // The order on the wire is lobbyName, serverAddr, gamerCount; for a lobby with 12 gamers the
    // last value written is the int 12. serverAddr is written through the library Marshaler's
    // overload for NamedAddrPort.
    __msg.Write(__rmiID);   Marshaler.Write(__msg, lobbyName);   Marshaler.Write(__msg, serverAddr);   Marshaler.Write(__msg, gamerCount);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_LobbyList_Add, RmiID_LobbyList_Add);
}
public bool LobbyList_Add(HostID[] remotes, RmiContext rmiContext, string lobbyName, NamedAddrPort serverAddr, int gamerCount)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_LobbyList_Add;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, lobbyName);   Marshaler.Write(__msg, serverAddr);   Marshaler.Write(__msg, gamerCount);
return RmiSend(remotes, rmiContext, __msg, RmiName_LobbyList_Add, RmiID_LobbyList_Add);
}

/// <summary>
/// ID only, like the other End calls, with no count of the entries sent.
/// </summary>
public bool LobbyList_End(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_LobbyList_End;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_LobbyList_End, RmiID_LobbyList_End);
}
public bool LobbyList_End(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_LobbyList_End;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_LobbyList_End, RmiID_LobbyList_End);
}

/// <summary>
/// Another ID-only call; the body holds nothing after the ID.
/// </summary>
public bool EnterPrologueStage(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_EnterPrologueStage;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_EnterPrologueStage, RmiID_EnterPrologueStage);
}
public bool EnterPrologueStage(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_EnterPrologueStage;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_EnterPrologueStage, RmiID_EnterPrologueStage);
}

/// <summary>
/// Sends the whole CChunkNotice in a single message rather than spreading it over Begin, Add and
/// End calls.
/// </summary>
public bool NoticeAck(HostID remote, RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNotice notice)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NoticeAck;
    // CChunkNotice is a project type, so it is written with Zenvavan.Marshaler.
    __msg.Write(__rmiID);   Zenvavan.Marshaler.Write(__msg, notice);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NoticeAck, RmiID_NoticeAck);
}
/// <summary>
/// Multi-host form: one notice body is built and shared by every host in remotes.
/// </summary>
public bool NoticeAck(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNotice notice)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NoticeAck;
    __msg.Write(__rmiID);   Zenvavan.Marshaler.Write(__msg, notice);
return RmiSend(remotes, rmiContext, __msg, RmiName_NoticeAck, RmiID_NoticeAck);
}

/// <summary>
/// Sends a single shout, written with the project Marshaler; NoticeShoutListNotify below sends a
/// CChunkNoticeShout instead.
/// </summary>
public bool NoticeShoutNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Notice.CNoticeShout noticeShout)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NoticeShoutNotify;
    __msg.Write(__rmiID);   Zenvavan.Marshaler.Write(__msg, noticeShout);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NoticeShoutNotify, RmiID_NoticeShoutNotify);
}
public bool NoticeShoutNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Notice.CNoticeShout noticeShout)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NoticeShoutNotify;
    __msg.Write(__rmiID);   Zenvavan.Marshaler.Write(__msg, noticeShout);
return RmiSend(remotes, rmiContext, __msg, RmiName_NoticeShoutNotify, RmiID_NoticeShoutNotify);
}

/// <summary>
/// List variant: the whole CChunkNoticeShout goes out in this one message, not one message per
/// shout.
/// </summary>
public bool NoticeShoutListNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NoticeShoutListNotify;
    __msg.Write(__rmiID);   Zenvavan.Marshaler.Write(__msg, noticeShoutList);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NoticeShoutListNotify, RmiID_NoticeShoutListNotify);
}
public bool NoticeShoutListNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NoticeShoutListNotify;
    __msg.Write(__rmiID);   Zenvavan.Marshaler.Write(__msg, noticeShoutList);
return RmiSend(remotes, rmiContext, __msg, RmiName_NoticeShoutListNotify, RmiID_NoticeShoutListNotify);
}

/// <summary>
/// Which CGamerInfo fields reach the wire is decided by the project Marshaler's overload for that
/// type, not here.
/// </summary>
public bool NotifyGamerInfo(HostID remote, RmiContext rmiContext, Zenvavan.Common.Character.CGamerInfo gamerInfo)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyGamerInfo;
    // The whole CGamerInfo is serialized in one message with Zenvavan.Marshaler.
    __msg.Write(__rmiID);   Zenvavan.Marshaler.Write(__msg, gamerInfo);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_NotifyGamerInfo, RmiID_NotifyGamerInfo);
}
public bool NotifyGamerInfo(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Character.CGamerInfo gamerInfo)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_NotifyGamerInfo;
    __msg.Write(__rmiID);   Zenvavan.Marshaler.Write(__msg, gamerInfo);
return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyGamerInfo, RmiID_NotifyGamerInfo);
}

/// <summary>
/// diamond is a plain int written after the ID, with no range check here.
/// </summary>
public bool DiamondNotifyAck(HostID remote, RmiContext rmiContext, int diamond)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_DiamondNotifyAck;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, diamond);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_DiamondNotifyAck, RmiID_DiamondNotifyAck);
}
public bool DiamondNotifyAck(HostID[] remotes, RmiContext rmiContext, int diamond)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_DiamondNotifyAck;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, diamond);
return RmiSend(remotes, rmiContext, __msg, RmiName_DiamondNotifyAck, RmiID_DiamondNotifyAck);
}

/// <summary>
/// charslot is sent as an int here, while HeroSlotOpenNotify sends a slot number as a byte; the two
/// are separate calls with separate types.
/// </summary>
public bool ExpandCharSlotAck(HostID remote, RmiContext rmiContext, int charslot)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_ExpandCharSlotAck;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, charslot);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_ExpandCharSlotAck, RmiID_ExpandCharSlotAck);
}
public bool ExpandCharSlotAck(HostID[] remotes, RmiContext rmiContext, int charslot)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_ExpandCharSlotAck;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, charslot);
return RmiSend(remotes, rmiContext, __msg, RmiName_ExpandCharSlotAck, RmiID_ExpandCharSlotAck);
}

/// <summary>
/// RecommendFriendNotify and RecommendFriendAck both send the ID alone and differ only in that ID.
/// </summary>
public bool RecommendFriendNotify(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_RecommendFriendNotify;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_RecommendFriendNotify, RmiID_RecommendFriendNotify);
}
public bool RecommendFriendNotify(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_RecommendFriendNotify;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_RecommendFriendNotify, RmiID_RecommendFriendNotify);
}

public bool RecommendFriendAck(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_RecommendFriendAck;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_RecommendFriendAck, RmiID_RecommendFriendAck);
}
public bool RecommendFriendAck(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_RecommendFriendAck;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_RecommendFriendAck, RmiID_RecommendFriendAck);
}

/// <summary>
/// Carries a long buySeq followed by an int diamond.
/// </summary>
public bool InAppPurchaseResultAck(HostID remote, RmiContext rmiContext, long buySeq, int diamond)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_InAppPurchaseResultAck;
    // The long is written before the int. Because they are overloads for types of different
    // widths, reading them in the other order would misalign the body. Example: buySeq 1001 and
    // diamond 50 go out as the ID, then 1001 as a long, then 50 as an int.
    __msg.Write(__rmiID);   Marshaler.Write(__msg, buySeq);   Marshaler.Write(__msg, diamond);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_InAppPurchaseResultAck, RmiID_InAppPurchaseResultAck);
}
public bool InAppPurchaseResultAck(HostID[] remotes, RmiContext rmiContext, long buySeq, int diamond)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_InAppPurchaseResultAck;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, buySeq);   Marshaler.Write(__msg, diamond);
return RmiSend(remotes, rmiContext, __msg, RmiName_InAppPurchaseResultAck, RmiID_InAppPurchaseResultAck);
}

/// <summary>
/// The time is sent as a string, so its format is whatever the caller builds; nothing here parses
/// or checks it.
/// </summary>
public bool ServerTimeNotify(HostID remote, RmiContext rmiContext, string serverTime)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_ServerTimeNotify;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, serverTime);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_ServerTimeNotify, RmiID_ServerTimeNotify);
}
public bool ServerTimeNotify(HostID[] remotes, RmiContext rmiContext, string serverTime)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_ServerTimeNotify;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, serverTime);
return RmiSend(remotes, rmiContext, __msg, RmiName_ServerTimeNotify, RmiID_ServerTimeNotify);
}

/// <summary>
/// ID-only call with no arguments.
/// </summary>
public bool CPIGiftAck(HostID remote, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_CPIGiftAck;
    __msg.Write(__rmiID);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_CPIGiftAck, RmiID_CPIGiftAck);
}
public bool CPIGiftAck(HostID[] remotes, RmiContext rmiContext)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_CPIGiftAck;
    __msg.Write(__rmiID);
return RmiSend(remotes, rmiContext, __msg, RmiName_CPIGiftAck, RmiID_CPIGiftAck);
}

/// <summary>
/// iMsg is a plain int written after the ID, and nothing here limits its value.
/// </summary>
public bool PopupMsgNotify(HostID remote, RmiContext rmiContext, int iMsg)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_PopupMsgNotify;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, iMsg);
return RmiSend(new HostID[1]{remote}, rmiContext, __msg, RmiName_PopupMsgNotify, RmiID_PopupMsgNotify);
}
public bool PopupMsgNotify(HostID[] remotes, RmiContext rmiContext, int iMsg)
{
    Message __msg = new Message();
    RmiID __rmiID = RmiID_PopupMsgNotify;
    __msg.Write(__rmiID);   Marshaler.Write(__msg, iMsg);
return RmiSend(remotes, rmiContext, __msg, RmiName_PopupMsgNotify, RmiID_PopupMsgNotify);
}

        /// <summary>
        /// Returns the array kept in Common rather than one built from this class's RmiID
        /// constants, so an ID added here appears in this list only if Common's array is updated as
        /// well.
        /// </summary>
        public override RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        }
    }
}
