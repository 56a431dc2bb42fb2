/*
 * Builds and sends the client-to-server remote calls of the PvP protocol over ProudNet. Each
 * request has two overloads, one for a single HostID and one for an array of them. Both create a
 * fresh Message, write the call's RmiID first and then the arguments in parameter order, and pass
 * the message, the call's name string and the same RmiID to the inherited RmiSend. The bool each
 * method returns is RmiSend's result, unchanged. The only state the calls share is the constant
 * name strings, so the methods may be called in any order, and GetRmiIDList exposes the ID set
 * declared in Common.
 */
using System;
using Nettention.Proud;
namespace PvPC2S
{
	/// <summary>
	/// Derives from RmiProxy, which supplies RmiSend and the GetRmiIDList override point. Whatever
	/// decodes these messages on the other end must read each one with the same RmiID and the same
	/// field order and types used here.
	/// </summary>
	internal class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// These strings go to RmiSend alongside the RmiID but are never written into the message.
		/// Editing one changes only the label given to RmiSend, not the bytes that are sent.
		/// </summary>
		private const string RmiName_RequestNextLogon = "RequestNextLogon";
		private const string RmiName_First = "RequestNextLogon";
		private const string RmiName_Chat = "Chat";
		private const string RmiName_StartGameReq = "StartGameReq";
		private const string RmiName_MatchingReq = "MatchingReq";
		private const string RmiName_CharacterAttackReq = "CharacterAttackReq";
		private const string RmiName_CharacterMoveReq = "CharacterMoveReq";
		private const string RmiName_CharacterActionChangeReq = "CharacterActionChangeReq";
		private const string RmiName_SkillUseReq = "SkillUseReq";
		private const string RmiName_ProjectileFireReq = "ProjectileFireReq";
		private const string RmiName_ProjectileExtictReq = "ProjectileExtictReq";
		private const string RmiName_ClientAliveSync = "ClientAliveSync";
		private const string RmiName_UseLanguageReq = "UseLanguageReq";
		private const string RmiName_RequestAlive = "RequestAlive";
		private const string RmiName_ReturnToLobbyServerReq = "ReturnToLobbyServerReq";
		private const string RmiName_PvPReadyReq = "PvPReadyReq";
		private const string RmiName_FriendUserSearchInfoReq = "FriendUserSearchInfoReq";
		private const string RmiName_PvPReMatchReq = "PvPReMatchReq";

		/// <summary>
		/// Adds no state; besides what RmiProxy holds, the instance carries only the constant name
		/// strings above.
		/// </summary>
		public Proxy()
		{
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.RequestNextLogon(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool RequestNextLogon(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid kStageGuid, System.Guid credential )
		{
			// A new Message per call keeps sends independent, so nothing written for one request
			// carries into the next. The RmiID goes in before any argument, and then the two Guids
			// follow as kStageGuid and then credential. Swapping them here without swapping them
			// where they are read would make each value be read as the other.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.RequestNextLogon;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, kStageGuid);
			Nettention.Proud.Marshaler.Write(msg, credential);


			// The single remote is wrapped in a one-element array so that this overload takes the
			// same array-based RmiSend path as the overload below.
			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_RequestNextLogon, Common.RequestNextLogon);
		}
		/// <summary>
		/// Writes exactly the same bytes as the single-remote form; only the recipient list
		/// differs, so one message is addressed to every HostID in remotes.
		/// </summary>
		public bool RequestNextLogon(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Guid kStageGuid, System.Guid credential )
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.RequestNextLogon;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, kStageGuid);
			Nettention.Proud.Marshaler.Write(msg, credential);


			return RmiSend(remotes, rmiContext, msg, RmiName_RequestNextLogon, Common.RequestNextLogon);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.Chat(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool Chat(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Chat.Chatting message)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.Chat;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			// The chat payload is a single Chatting object written by the Zenvavan marshaler. Its
			// internal layout is defined by that marshaler, not by this proxy.
			Zenvavan.Marshaler.Write(msg, message);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_Chat, Common.Chat);
		}
		/// <summary>
		/// Its body is an independent copy of the single-remote Chat body. Any change to how the
		/// Chatting value is written must be made in both overloads, or the two send paths will
		/// produce different messages for the same RmiID.
		/// </summary>
		public bool Chat(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Chat.Chatting message)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.Chat;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Zenvavan.Marshaler.Write(msg, message);


			return RmiSend(remotes, rmiContext, msg, RmiName_Chat, Common.Chat);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.StartGameReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool StartGameReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid kStageGuid)
		{
			// The payload is the RmiID followed by one Guid, the same Guid type RequestNextLogon
			// writes as its first argument.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.StartGameReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, kStageGuid);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_StartGameReq, Common.StartGameReq);
		}
		public bool StartGameReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Guid kStageGuid)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.StartGameReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, kStageGuid);


			return RmiSend(remotes, rmiContext, msg, RmiName_StartGameReq, Common.StartGameReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.MatchingReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool MatchingReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int PvPType)
		{
			// PvPType is written as a plain int through the ProudNet marshaler with no range check
			// here. Any int, including a negative one, goes out as given.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.MatchingReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, PvPType);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_MatchingReq, Common.MatchingReq);
		}
		/// <summary>
		/// Array form of MatchingReq, with the same single int payload after the RmiID.
		/// </summary>
		public bool MatchingReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int PvPType)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.MatchingReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, PvPType);


			return RmiSend(remotes, rmiContext, msg, RmiName_MatchingReq, Common.MatchingReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.CharacterAttackReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool CharacterAttackReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ushort kTargetGuid, int iSkillID, int iActionID, int iHitID, byte btAdditionalDamage, UnityEngine.Vector3 vPos, long tServerTime)
		{
			// The order on the wire is RmiID, kTargetGuid (ushort), iSkillID, iActionID, iHitID
			// (ints), btAdditionalDamage (byte), vPos and tServerTime (long). Because
			// btAdditionalDamage is a byte, a caller holding an int of 300 must cast it. In an
			// unchecked context that cast sends 44 (300 − 256), so values above 255 cannot arrive
			// intact.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.CharacterAttackReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, kTargetGuid);
			Nettention.Proud.Marshaler.Write(msg, iSkillID);
			Nettention.Proud.Marshaler.Write(msg, iActionID);
			Nettention.Proud.Marshaler.Write(msg, iHitID);
			Nettention.Proud.Marshaler.Write(msg, btAdditionalDamage);
			// The Vector3 goes through the Zenvavan marshaler, not the ProudNet one. The receiving
			// side has to decode it with the matching Zenvavan reader.
			Zenvavan.Marshaler.Write(msg, vPos);
			// The long server time is the final field, after the Zenvavan-encoded position. The
			// reader therefore has to consume the vector completely before reading it.
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_CharacterAttackReq, Common.CharacterAttackReq);
		}
		/// <summary>
		/// Mirrors the single-remote overload field for field. The two bodies are separate copies,
		/// so an edit to one must be repeated in the other.
		/// </summary>
		public bool CharacterAttackReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, ushort kTargetGuid, int iSkillID, int iActionID, int iHitID, byte btAdditionalDamage, UnityEngine.Vector3 vPos, long tServerTime)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.CharacterAttackReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, kTargetGuid);
			Nettention.Proud.Marshaler.Write(msg, iSkillID);
			Nettention.Proud.Marshaler.Write(msg, iActionID);
			Nettention.Proud.Marshaler.Write(msg, iHitID);
			Nettention.Proud.Marshaler.Write(msg, btAdditionalDamage);
			Zenvavan.Marshaler.Write(msg, vPos);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(remotes, rmiContext, msg, RmiName_CharacterAttackReq, Common.CharacterAttackReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.CharacterMoveReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool CharacterMoveReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, UnityEngine.Vector3 vCurPos, float fCurDir, int iActionID, long tServerTime )
		{
			// Position comes first here: vCurPos, fCurDir, iActionID, then tServerTime.
			// CharacterActionChangeReq takes the same four values but writes iActionID first, so
			// the two messages cannot share a decoder even though their parameters match.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.CharacterMoveReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Zenvavan.Marshaler.Write(msg, vCurPos);
			Nettention.Proud.Marshaler.Write(msg, fCurDir);
			Nettention.Proud.Marshaler.Write(msg, iActionID);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_CharacterMoveReq, Common.CharacterMoveReq);
		}
		public bool CharacterMoveReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, UnityEngine.Vector3 vCurPos, float fCurDir, int iActionID, long tServerTime)
		{
			// Same field order as the single-remote CharacterMoveReq, with the Vector3 first and
			// the long time last.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.CharacterMoveReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Zenvavan.Marshaler.Write(msg, vCurPos);
			Nettention.Proud.Marshaler.Write(msg, fCurDir);
			Nettention.Proud.Marshaler.Write(msg, iActionID);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(remotes, rmiContext, msg, RmiName_CharacterMoveReq, Common.CharacterMoveReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.CharacterActionChangeReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool CharacterActionChangeReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iActionID, UnityEngine.Vector3 vCurPos, float fCurDir, long tServerTime )
		{
			// The order is iActionID, vCurPos, fCurDir, tServerTime. Compared with
			// CharacterMoveReq, the int and the Vector3 swap places, so decoding this ID with the
			// move layout would misread both the action ID and the position.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.CharacterActionChangeReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, iActionID);
			Zenvavan.Marshaler.Write(msg, vCurPos);
			Nettention.Proud.Marshaler.Write(msg, fCurDir);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_CharacterActionChangeReq, Common.CharacterActionChangeReq);
		}
		public bool CharacterActionChangeReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int iActionID, UnityEngine.Vector3 vCurPos, float fCurDir, long tServerTime)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.CharacterActionChangeReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, iActionID);
			Zenvavan.Marshaler.Write(msg, vCurPos);
			Nettention.Proud.Marshaler.Write(msg, fCurDir);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(remotes, rmiContext, msg, RmiName_CharacterActionChangeReq, Common.CharacterActionChangeReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.SkillUseReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool SkillUseReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ushort userGuid, int skillindex)
		{
			// userGuid is a ushort, the same type as kTargetGuid in CharacterAttackReq, and
			// skillindex follows as an int. Only these two values follow the RmiID.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.SkillUseReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, userGuid);
			Nettention.Proud.Marshaler.Write(msg, skillindex);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_SkillUseReq, Common.SkillUseReq);
		}
		public bool SkillUseReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, ushort userGuid, int skillindex)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.SkillUseReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, userGuid);
			Nettention.Proud.Marshaler.Write(msg, skillindex);


			return RmiSend(remotes, rmiContext, msg, RmiName_SkillUseReq, Common.SkillUseReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.ProjectileFireReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool ProjectileFireReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iProjectileID, UnityEngine.Vector3 vPos, float fAngle, int iHitID, long tServerTime)
		{
			// Writes iProjectileID, vPos (through the Zenvavan marshaler), fAngle, iHitID and
			// tServerTime. The leading int is the same field type that ProjectileExtictReq writes
			// first, so both payloads begin with an int.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.ProjectileFireReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, iProjectileID);
			Zenvavan.Marshaler.Write(msg, vPos);
			Nettention.Proud.Marshaler.Write(msg, fAngle);
			Nettention.Proud.Marshaler.Write(msg, iHitID);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_ProjectileFireReq, Common.ProjectileFireReq);
		}
		public bool ProjectileFireReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int iProjectileID, UnityEngine.Vector3 vPos, float fAngle, int iHitID, long tServerTime)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.ProjectileFireReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, iProjectileID);
			Zenvavan.Marshaler.Write(msg, vPos);
			Nettention.Proud.Marshaler.Write(msg, fAngle);
			Nettention.Proud.Marshaler.Write(msg, iHitID);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(remotes, rmiContext, msg, RmiName_ProjectileFireReq, Common.ProjectileFireReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.ProjectileExtictReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool ProjectileExtictReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iProjectileID, byte btReason, long tServerTime)
		{
			// Every field here goes through the ProudNet marshaler: an int, a byte limited to
			// 0–255 by its type, and a long. Unlike the movement and attack messages, no
			// Zenvavan-encoded value appears.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.ProjectileExtictReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, iProjectileID);
			Nettention.Proud.Marshaler.Write(msg, btReason);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_ProjectileExtictReq, Common.ProjectileExtictReq);
		}
		public bool ProjectileExtictReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int iProjectileID, byte btReason, long tServerTime)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.ProjectileExtictReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, iProjectileID);
			Nettention.Proud.Marshaler.Write(msg, btReason);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(remotes, rmiContext, msg, RmiName_ProjectileExtictReq, Common.ProjectileExtictReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.ClientAliveSync(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool ClientAliveSync(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long tServerTime )
		{
			// The payload is one long after the RmiID. The proxy neither reads a clock nor checks
			// the value, so whatever the caller passes as tServerTime is what is sent.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.ClientAliveSync;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_ClientAliveSync, Common.ClientAliveSync);
		}
		public bool ClientAliveSync(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long tServerTime)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.ClientAliveSync;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, tServerTime);


			return RmiSend(remotes, rmiContext, msg, RmiName_ClientAliveSync, Common.ClientAliveSync);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.UseLanguageReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool UseLanguageReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte language)
		{
			// language is a single byte, so at most 256 distinct values can be expressed. The
			// proxy does not check which of them the receiver accepts.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.UseLanguageReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, language);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_UseLanguageReq, Common.UseLanguageReq);
		}
		public bool UseLanguageReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte language)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.UseLanguageReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, language);


			return RmiSend(remotes, rmiContext, msg, RmiName_UseLanguageReq, Common.UseLanguageReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.RequestAlive(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool RequestAlive(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			// There are no arguments, so the message consists only of the RmiID. The call's
			// identity is all the payload conveys.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.RequestAlive;
			msg.Write((Nettention.Proud.RmiID)rmiID);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_RequestAlive, Common.RequestAlive);
		}
		public bool RequestAlive(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.RequestAlive;
			msg.Write((Nettention.Proud.RmiID)rmiID);


			return RmiSend(remotes, rmiContext, msg, RmiName_RequestAlive, Common.RequestAlive);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.ReturnToLobbyServerReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool ReturnToLobbyServerReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			// Also a payload-free request; only the RmiID is written before the message goes to
			// RmiSend.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.ReturnToLobbyServerReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_ReturnToLobbyServerReq, Common.ReturnToLobbyServerReq);
		}
		public bool ReturnToLobbyServerReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.ReturnToLobbyServerReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);


			return RmiSend(remotes, rmiContext, msg, RmiName_ReturnToLobbyServerReq, Common.ReturnToLobbyServerReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.PvPReadyReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool PvPReadyReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			// Like RequestAlive, this writes only the RmiID. A ready signal therefore carries no
			// extra data in the message itself.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.PvPReadyReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_PvPReadyReq, Common.PvPReadyReq);
		}
		public bool PvPReadyReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.PvPReadyReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);


			return RmiSend(remotes, rmiContext, msg, RmiName_PvPReadyReq, Common.PvPReadyReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.FriendUserSearchInfoReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool FriendUserSearchInfoReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string targetName)
		{
			// This is the only string field this proxy sends. targetName is handed to the ProudNet
			// marshaler as given, with no length check or trimming here, so that marshaler's
			// string handling decides what goes out.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.FriendUserSearchInfoReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, targetName);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_FriendUserSearchInfoReq, Common.FriendUserSearchInfoReq);
		}
		public bool FriendUserSearchInfoReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string targetName)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.FriendUserSearchInfoReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);
			Nettention.Proud.Marshaler.Write(msg, targetName);


			return RmiSend(remotes, rmiContext, msg, RmiName_FriendUserSearchInfoReq, Common.FriendUserSearchInfoReq);
		}

		/// <summary>
		/// Sends a RMI message
		/// usage: proxy.PvPReMatchReq(HostID_xxx，RmiContext.ReliableSend,...);
		/// </summary>
		public bool PvPReMatchReq(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			// An empty-payload request like PvPReadyReq, distinguished from it only by its RmiID.
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.PvPReMatchReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);


			return RmiSend(new Nettention.Proud.HostID[1] {remote}, rmiContext, msg, RmiName_PvPReMatchReq, Common.PvPReMatchReq);
		}
		public bool PvPReMatchReq(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Message msg = new Message();
			Nettention.Proud.RmiID rmiID = Common.PvPReMatchReq;
			msg.Write((Nettention.Proud.RmiID)rmiID);


			return RmiSend(remotes, rmiContext, msg, RmiName_PvPReMatchReq, Common.PvPReMatchReq);
		}

		/// <summary>
		/// It returns the list of appliable RMI IDs of C2S. Because the list is generated by stub, it will be automatically created.
		/// </summary>
		public override RmiID[] GetRmiIDList()
		{
			// Returns the list kept in Common rather than building one here. The RmiID constants
			// each method writes come from that same class, so a new call's ID belongs in Common
			// alongside this list.
			return Common.RmiIDList;
		}
	};



}
