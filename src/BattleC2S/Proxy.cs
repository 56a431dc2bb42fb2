/*
 * Turns each client-to-server call into a ProudNet message and hands it to the RmiSend method
 * inherited from RmiProxy. Every call follows one path: a new Message is created, the call's RmiID
 * from Common is written first, the arguments are written in parameter order, and RmiSend receives
 * the target hosts, the caller's RmiContext, the message, the call's name and its ID. Each call
 * has two overloads. One takes a single HostID and wraps it in a one-element array; the other
 * takes an array. Both must write the same fields in the same order. The class keeps no state
 * beyond constant name strings, so calls need no set order and share nothing with each other.
 */
using System;
using Nettention.Proud;

namespace BattleC2S
{
  /// <summary>
  /// Derives from RmiProxy, which supplies RmiSend. The only member it overrides is GetRmiIDList at
  /// the end of the class, which returns the ID list kept in Common.
  /// </summary>
  internal class Proxy : Nettention.Proud.RmiProxy 
	{


        /// <summary>
        /// Name passed to RmiSend together with Common.RequestNextLogon. Every call below pairs its
        /// own name constant with its own ID in the same way, so a new call needs both.
        /// </summary>
        private const string RmiName_RequestNextLogon = "RequestNextLogon";
        /// <summary>
        /// Holds the same text as RmiName_RequestNextLogon, the name of the first call declared in
        /// this class.
        /// </summary>
        private const string RmiName_First = "RequestNextLogon";
        /// <summary>
        /// Sends two Guids after the ID: kStageGuid first, then credential. Both have the same
        /// type, so a reader that takes them in the other order gets no error, only swapped values.
        /// </summary>
        public bool RequestNextLogon(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid,System.Guid credential)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            // The ID goes into the message before any argument, so the first value in every
            // message names the call and the arguments follow it.
            Nettention.Proud.RmiID rmiID=Common.RequestNextLogon;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kStageGuid);			
            Nettention.Proud.Marshaler.Write(msg, credential);			
            // The single host is wrapped in a new one-element array so both overloads reach the
            // same RmiSend signature. The bool RmiSend returns is handed back to the caller
            // unchanged.
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_RequestNextLogon,Common.RequestNextLogon);
        }
        /// <summary>
        /// Array form of the same call. The message body is built the same way; only the remotes
        /// array is passed to RmiSend as given, with no one-element wrapper.
        /// </summary>
        public bool RequestNextLogon(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid,System.Guid credential)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.RequestNextLogon;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kStageGuid);			
            Nettention.Proud.Marshaler.Write(msg, credential);			
            // Passing the caller's array straight through builds one message for all listed hosts
            // rather than one per host.
            return RmiSend(remotes,rmiContext,msg,RmiName_RequestNextLogon,Common.RequestNextLogon);
        }


        /// <summary>
        /// Name constant for Chat, whose body is the ID followed by one Chatting value.
        /// </summary>
        private const string RmiName_Chat = "Chat";
        /// <summary>
        /// Writes a single Chatting value after the ID, so the size of the payload depends entirely
        /// on how that type is marshaled.
        /// </summary>
        public bool Chat(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.Chatting message)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.Chat;
            msg.Write(rmiID); 
            // Chatting is a game-defined type, so it goes through the Zenvavan marshaler rather
            // than the ProudNet one. Both ends must share that marshaler's layout for this type.
            Zenvavan.Marshaler.Write(msg, message);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_Chat,Common.Chat);
        }
        /// <summary>
        /// Array overload of Chat. It must write Chatting with the same Zenvavan marshaler call as
        /// the single-host form, or the two would send different layouts under one ID.
        /// </summary>
        public bool Chat(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.Chatting message)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.Chat;
            msg.Write(rmiID); 
            Zenvavan.Marshaler.Write(msg, message);			
            return RmiSend(remotes,rmiContext,msg,RmiName_Chat,Common.Chat);
        }


        /// <summary>
        /// Tutorial sends one raw ByteArray. This class adds no structure around it, so any inner
        /// format is up to whatever fills data.
        /// </summary>
        private const string RmiName_Tutorial = "Tutorial";
        /// <summary>
        /// The ByteArray is written by the ProudNet marshaler as one field after the ID, and its
        /// contents are not inspected here.
        /// </summary>
        public bool Tutorial(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray data)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.Tutorial;
            msg.Write(rmiID); 
            // Whatever length data has is carried as one field; this class does not cap or check
            // the size.
            Nettention.Proud.Marshaler.Write(msg, data);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_Tutorial,Common.Tutorial);
        }
        /// <summary>
        /// Array overload of Tutorial with the same single ByteArray field.
        /// </summary>
        public bool Tutorial(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray data)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.Tutorial;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, data);			
            return RmiSend(remotes,rmiContext,msg,RmiName_Tutorial,Common.Tutorial);
        }


        /// <summary>
        /// StartGameReq carries only kStageGuid, the same Guid type that RequestNextLogon sends
        /// first.
        /// </summary>
        private const string RmiName_StartGameReq = "StartGameReq";
        /// <summary>
        /// With one field, the only order to keep is that the ID comes first.
        /// </summary>
        public bool StartGameReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.StartGameReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kStageGuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_StartGameReq,Common.StartGameReq);
        }
        /// <summary>
        /// Array overload; writes the same ID and Guid.
        /// </summary>
        public bool StartGameReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.StartGameReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kStageGuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_StartGameReq,Common.StartGameReq);
        }


        private const string RmiName_OpenGateReq = "OpenGateReq";
        /// <summary>
        /// Writes iEventID as an int after the ID. There is no range check here, so zero or
        /// negative values go out as given.
        /// </summary>
        public bool OpenGateReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iEventID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.OpenGateReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iEventID);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_OpenGateReq,Common.OpenGateReq);
        }
        /// <summary>
        /// Array overload of OpenGateReq with the same single int.
        /// </summary>
        public bool OpenGateReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iEventID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.OpenGateReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iEventID);			
            return RmiSend(remotes,rmiContext,msg,RmiName_OpenGateReq,Common.OpenGateReq);
        }


        /// <summary>
        /// MonsterMoveNotify mixes two marshalers in one message: ProudNet writes kMonsterGuid and
        /// tServerTime, and Zenvavan writes the two vectors.
        /// </summary>
        private const string RmiName_MonsterMoveNotify = "MonsterMoveNotify";
        /// <summary>
        /// Field order is kMonsterGuid, vDestPos, vDir, tServerTime. A reader must take the ushort
        /// first and the long last, with both vectors between them.
        /// </summary>
        public bool MonsterMoveNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,UnityEngine.Vector3 vDestPos,UnityEngine.Vector3 vDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MonsterMoveNotify;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            // Vector3 is a Unity type that ProudNet cannot marshal by itself, so it is written by
            // the Zenvavan marshaler. This one call covers all three components.
            Zenvavan.Marshaler.Write(msg, vDestPos);			
            // vDir follows vDestPos directly. Both are Vector3, so swapping these two lines would
            // still produce a readable message, but each value would land in the other's place.
            Zenvavan.Marshaler.Write(msg, vDir);			
            // tServerTime is written as a long, exactly as the caller passes it. Nothing here
            // reads a clock.
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MonsterMoveNotify,Common.MonsterMoveNotify);
        }
        /// <summary>
        /// Array overload. It writes the same four fields in the same order, and any change to one
        /// overload has to be made to the other.
        /// </summary>
        public bool MonsterMoveNotify(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,UnityEngine.Vector3 vDestPos,UnityEngine.Vector3 vDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MonsterMoveNotify;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Zenvavan.Marshaler.Write(msg, vDestPos);			
            Zenvavan.Marshaler.Write(msg, vDir);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MonsterMoveNotify,Common.MonsterMoveNotify);
        }


        private const string RmiName_MonsterTargetSelectReq = "MonsterTargetSelectReq";
        /// <summary>
        /// Sends kMonsterGuid, then iAggroType. For kMonsterGuid 7 and iAggroType 2, the message
        /// holds the ID, then 7 as a ushort, then 2 as an int.
        /// </summary>
        public bool MonsterTargetSelectReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iAggroType)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MonsterTargetSelectReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            // iAggroType is written as an int without any check; what its values mean is not
            // decided in this class.
            Nettention.Proud.Marshaler.Write(msg, iAggroType);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MonsterTargetSelectReq,Common.MonsterTargetSelectReq);
        }
        /// <summary>
        /// Array overload with the same ushort-then-int layout.
        /// </summary>
        public bool MonsterTargetSelectReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iAggroType)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MonsterTargetSelectReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Nettention.Proud.Marshaler.Write(msg, iAggroType);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MonsterTargetSelectReq,Common.MonsterTargetSelectReq);
        }


        private const string RmiName_MonsterAttackReq = "MonsterAttackReq";
        /// <summary>
        /// Five fields follow the ID: kMonsterGuid, iSkillID, iActionID, iHitID and tServerTime.
        /// </summary>
        public bool MonsterAttackReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iSkillID,int iActionID,int iHitID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MonsterAttackReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            // iSkillID, iActionID and iHitID are all ints written side by side. Their order is the
            // only thing that tells them apart on the wire, so mixing it up yields a well-formed
            // message with wrong values.
            Nettention.Proud.Marshaler.Write(msg, iSkillID);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MonsterAttackReq,Common.MonsterAttackReq);
        }
        /// <summary>
        /// Array overload. It keeps the same five-field order, which a reader of either overload
        /// relies on.
        /// </summary>
        public bool MonsterAttackReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iSkillID,int iActionID,int iHitID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MonsterAttackReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Nettention.Proud.Marshaler.Write(msg, iSkillID);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MonsterAttackReq,Common.MonsterAttackReq);
        }


        private const string RmiName_MonsterChunkMoveNotify = "MonsterChunkMoveNotify";
        /// <summary>
        /// Sends one CMonsterInfoChunk and then tServerTime. Because the chunk comes first, a
        /// reader has to finish reading the chunk before it reaches the long.
        /// </summary>
        public bool MonsterChunkMoveNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Monster.CMonsterInfoChunk kMoveInfo,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MonsterChunkMoveNotify;
            msg.Write(rmiID); 
            // The chunk type carries its own inner layout through the Zenvavan marshaler. How many
            // monsters it holds is decided by that type, not here.
            Zenvavan.Marshaler.Write(msg, kMoveInfo);			
            // tServerTime follows the chunk, so its position in the message shifts with the
            // chunk's encoded size.
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MonsterChunkMoveNotify,Common.MonsterChunkMoveNotify);
        }
        /// <summary>
        /// Array overload with the same chunk-then-long layout.
        /// </summary>
        public bool MonsterChunkMoveNotify(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Monster.CMonsterInfoChunk kMoveInfo,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MonsterChunkMoveNotify;
            msg.Write(rmiID); 
            Zenvavan.Marshaler.Write(msg, kMoveInfo);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MonsterChunkMoveNotify,Common.MonsterChunkMoveNotify);
        }


        private const string RmiName_CharacterAttackReq = "CharacterAttackReq";
        /// <summary>
        /// The longest combat call: kTargetGuid, three int IDs, btAdditionalDamage, vPos and
        /// tServerTime, in that order. btAdditionalDamage is a byte, so the caller must already
        /// have a value from 0 to 255.
        /// </summary>
        public bool CharacterAttackReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kTargetGuid,int iSkillID,int iActionID,int iHitID,byte btAdditionalDamage,UnityEngine.Vector3 vPos,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.CharacterAttackReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kTargetGuid);			
            Nettention.Proud.Marshaler.Write(msg, iSkillID);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            // btAdditionalDamage goes through the ProudNet marshaler as a byte, after the int
            // fields and before the vector.
            Nettention.Proud.Marshaler.Write(msg, btAdditionalDamage);			
            // vPos is the only field in this call written by the Zenvavan marshaler; the fields on
            // either side of it go through ProudNet.
            Zenvavan.Marshaler.Write(msg, vPos);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_CharacterAttackReq,Common.CharacterAttackReq);
        }
        /// <summary>
        /// Array overload. All seven fields and their order must stay identical to the single-host
        /// form.
        /// </summary>
        public bool CharacterAttackReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kTargetGuid,int iSkillID,int iActionID,int iHitID,byte btAdditionalDamage,UnityEngine.Vector3 vPos,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.CharacterAttackReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kTargetGuid);			
            Nettention.Proud.Marshaler.Write(msg, iSkillID);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            Nettention.Proud.Marshaler.Write(msg, btAdditionalDamage);			
            Zenvavan.Marshaler.Write(msg, vPos);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_CharacterAttackReq,Common.CharacterAttackReq);
        }


        private const string RmiName_CharacterMoveReq = "CharacterMoveReq";
        /// <summary>
        /// CharacterMoveReq writes vCurPos first, then fCurDir, iActionID and tServerTime.
        /// CharacterActionChangeReq takes the same four types but writes iActionID first.
        /// </summary>
        public bool CharacterMoveReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.CharacterMoveReq;
            msg.Write(rmiID); 
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            // fCurDir is a float written by the ProudNet marshaler, unlike the vector before it.
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_CharacterMoveReq,Common.CharacterMoveReq);
        }
        /// <summary>
        /// Array overload with the vector-first order of the single-host form.
        /// </summary>
        public bool CharacterMoveReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.CharacterMoveReq;
            msg.Write(rmiID); 
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_CharacterMoveReq,Common.CharacterMoveReq);
        }


        private const string RmiName_CharacterActionChangeReq = "CharacterActionChangeReq";
        /// <summary>
        /// Has the same parameter types as CharacterMoveReq but writes iActionID before vCurPos.
        /// The two messages differ in both ID and field order, so code that reads one cannot be
        /// reused for the other without reordering.
        /// </summary>
        public bool CharacterActionChangeReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.CharacterActionChangeReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_CharacterActionChangeReq,Common.CharacterActionChangeReq);
        }
        /// <summary>
        /// Array overload that keeps iActionID ahead of the vector.
        /// </summary>
        public bool CharacterActionChangeReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.CharacterActionChangeReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_CharacterActionChangeReq,Common.CharacterActionChangeReq);
        }


        private const string RmiName_DropItemInfoReq = "DropItemInfoReq";
        /// <summary>
        /// Sends a single long, serial. DropItemPickUpReq below has the identical layout, so only
        /// the ID separates the two requests.
        /// </summary>
        public bool DropItemInfoReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long serial)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.DropItemInfoReq;
            msg.Write(rmiID); 
            // serial is written as a long without any check; zero or negative values go out
            // unchanged.
            Nettention.Proud.Marshaler.Write(msg, serial);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_DropItemInfoReq,Common.DropItemInfoReq);
        }
        /// <summary>
        /// Array overload with the one-long body.
        /// </summary>
        public bool DropItemInfoReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,long serial)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.DropItemInfoReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, serial);			
            return RmiSend(remotes,rmiContext,msg,RmiName_DropItemInfoReq,Common.DropItemInfoReq);
        }


        private const string RmiName_DropItemPickUpReq = "DropItemPickUpReq";
        /// <summary>
        /// Has the same one-long layout as DropItemInfoReq, under its own ID and name.
        /// </summary>
        public bool DropItemPickUpReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long serial)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.DropItemPickUpReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, serial);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_DropItemPickUpReq,Common.DropItemPickUpReq);
        }
        /// <summary>
        /// Array overload of DropItemPickUpReq.
        /// </summary>
        public bool DropItemPickUpReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,long serial)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.DropItemPickUpReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, serial);			
            return RmiSend(remotes,rmiContext,msg,RmiName_DropItemPickUpReq,Common.DropItemPickUpReq);
        }


        private const string RmiName_SkillAcquireReq = "SkillAcquireReq";
        /// <summary>
        /// Sends skillIndex alone. SkillLevelUpReq uses the same single-int layout.
        /// </summary>
        public bool SkillAcquireReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillAcquireReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillAcquireReq,Common.SkillAcquireReq);
        }
        /// <summary>
        /// Array overload of SkillAcquireReq.
        /// </summary>
        public bool SkillAcquireReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int skillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillAcquireReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillAcquireReq,Common.SkillAcquireReq);
        }


        private const string RmiName_SkillEquipReq = "SkillEquipReq";
        /// <summary>
        /// Writes skillIndex as an int, then slot as a byte. For skillIndex 12 and slot 3, the
        /// message carries the ID, then 12, then 3.
        /// </summary>
        public bool SkillEquipReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillEquipReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            // slot is a byte, so the caller must narrow any wider value before calling; this
            // overload accepts nothing larger.
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillEquipReq,Common.SkillEquipReq);
        }
        /// <summary>
        /// Array overload of SkillEquipReq.
        /// </summary>
        public bool SkillEquipReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillEquipReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillEquipReq,Common.SkillEquipReq);
        }


        private const string RmiName_SkillUnEquipReq = "SkillUnEquipReq";
        /// <summary>
        /// Same layout as SkillEquipReq: int skillIndex, then byte slot. Only the ID tells the two
        /// apart, so if either gains a field, keep them in step.
        /// </summary>
        public bool SkillUnEquipReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillUnEquipReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillUnEquipReq,Common.SkillUnEquipReq);
        }
        /// <summary>
        /// Array overload of SkillUnEquipReq.
        /// </summary>
        public bool SkillUnEquipReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillUnEquipReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillUnEquipReq,Common.SkillUnEquipReq);
        }


        private const string RmiName_SkillLevelUpReq = "SkillLevelUpReq";
        /// <summary>
        /// One int after the ID, the same shape as SkillAcquireReq.
        /// </summary>
        public bool SkillLevelUpReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillLevelUpReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillLevelUpReq,Common.SkillLevelUpReq);
        }
        /// <summary>
        /// Array overload of SkillLevelUpReq.
        /// </summary>
        public bool SkillLevelUpReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int skillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillLevelUpReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillLevelUpReq,Common.SkillLevelUpReq);
        }


        private const string RmiName_SpecialSkillCastReq = "SpecialSkillCastReq";
        /// <summary>
        /// Writes iSkillIndex as one int, the same field type the other skill calls use for
        /// skillIndex.
        /// </summary>
        public bool SpecialSkillCastReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iSkillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SpecialSkillCastReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iSkillIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SpecialSkillCastReq,Common.SpecialSkillCastReq);
        }
        /// <summary>
        /// Array overload of SpecialSkillCastReq.
        /// </summary>
        public bool SpecialSkillCastReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iSkillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SpecialSkillCastReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iSkillIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SpecialSkillCastReq,Common.SpecialSkillCastReq);
        }


        private const string RmiName_RevivalReq = "RevivalReq";
        /// <summary>
        /// Sends one byte, type. ChangeJobReq, ItemSortReq, ShopGoodsListReq, InventorySlotBuyReq
        /// and UseLanguageReq use the same single-byte layout.
        /// </summary>
        public bool RevivalReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.RevivalReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, type);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_RevivalReq,Common.RevivalReq);
        }
        /// <summary>
        /// Array overload of RevivalReq.
        /// </summary>
        public bool RevivalReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte type)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.RevivalReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, type);			
            return RmiSend(remotes,rmiContext,msg,RmiName_RevivalReq,Common.RevivalReq);
        }


        private const string RmiName_ItemSellReq = "ItemSellReq";
        /// <summary>
        /// Writes tab and then slot, both bytes. ItemUseReq, ItemEnchantCostReq, MakeSocketReq,
        /// TakeOutGemReq and DeleteGemReq use the same two-byte layout.
        /// </summary>
        public bool ItemSellReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemSellReq;
            msg.Write(rmiID); 
            // tab is written before slot. For tab 1 and slot 5, the values after the ID are 1,
            // then 5.
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemSellReq,Common.ItemSellReq);
        }
        /// <summary>
        /// Array overload of ItemSellReq.
        /// </summary>
        public bool ItemSellReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemSellReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemSellReq,Common.ItemSellReq);
        }


        private const string RmiName_ItemMoveReq = "ItemMoveReq";
        /// <summary>
        /// Four bytes follow the ID: the source tab and slot, then the destination tab and slot.
        /// For a move from tab 1 slot 4 to tab 2 slot 0, the values written are 1, 4, 2, 0.
        /// </summary>
        public bool ItemMoveReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte srcTab,byte srcSlot,byte desTab,byte desSlot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemMoveReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, srcTab);			
            Nettention.Proud.Marshaler.Write(msg, srcSlot);			
            // The destination pair comes after the whole source pair rather than interleaved with
            // it, so a reader takes srcTab, srcSlot, desTab and desSlot in turn.
            Nettention.Proud.Marshaler.Write(msg, desTab);			
            Nettention.Proud.Marshaler.Write(msg, desSlot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemMoveReq,Common.ItemMoveReq);
        }
        /// <summary>
        /// Array overload that keeps the source pair ahead of the destination pair.
        /// </summary>
        public bool ItemMoveReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte srcTab,byte srcSlot,byte desTab,byte desSlot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemMoveReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, srcTab);			
            Nettention.Proud.Marshaler.Write(msg, srcSlot);			
            Nettention.Proud.Marshaler.Write(msg, desTab);			
            Nettention.Proud.Marshaler.Write(msg, desSlot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemMoveReq,Common.ItemMoveReq);
        }


        private const string RmiName_ItemUseReq = "ItemUseReq";
        /// <summary>
        /// Same tab-then-slot byte layout as ItemSellReq, under a different ID.
        /// </summary>
        public bool ItemUseReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemUseReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemUseReq,Common.ItemUseReq);
        }
        /// <summary>
        /// Array overload of ItemUseReq.
        /// </summary>
        public bool ItemUseReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemUseReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemUseReq,Common.ItemUseReq);
        }


        private const string RmiName_ChangeJobReq = "ChangeJobReq";
        /// <summary>
        /// Sends a single byte named type, laid out like RevivalReq.
        /// </summary>
        public bool ChangeJobReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ChangeJobReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, type);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ChangeJobReq,Common.ChangeJobReq);
        }
        /// <summary>
        /// Array overload of ChangeJobReq.
        /// </summary>
        public bool ChangeJobReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte type)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ChangeJobReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, type);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ChangeJobReq,Common.ChangeJobReq);
        }


        private const string RmiName_GameMoneyReq = "GameMoneyReq";
        /// <summary>
        /// Takes no arguments. The message holds only the ID, so RmiSend receives nothing after it.
        /// </summary>
        public bool GameMoneyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.GameMoneyReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_GameMoneyReq,Common.GameMoneyReq);
        }
        /// <summary>
        /// Array overload; the body is again just the ID.
        /// </summary>
        public bool GameMoneyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.GameMoneyReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_GameMoneyReq,Common.GameMoneyReq);
        }


        private const string RmiName_DiamondNotifyReq = "DiamondNotifyReq";
        /// <summary>
        /// Another call with an empty body, where the ID alone is the request.
        /// </summary>
        public bool DiamondNotifyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.DiamondNotifyReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_DiamondNotifyReq,Common.DiamondNotifyReq);
        }
        /// <summary>
        /// Array overload of DiamondNotifyReq.
        /// </summary>
        public bool DiamondNotifyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.DiamondNotifyReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_DiamondNotifyReq,Common.DiamondNotifyReq);
        }


        private const string RmiName_ItemSortReq = "ItemSortReq";
        /// <summary>
        /// Sends one byte, tab.
        /// </summary>
        public bool ItemSortReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemSortReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemSortReq,Common.ItemSortReq);
        }
        /// <summary>
        /// Array overload of ItemSortReq.
        /// </summary>
        public bool ItemSortReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemSortReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemSortReq,Common.ItemSortReq);
        }


        private const string RmiName_QuestGiveUpReq = "QuestGiveUpReq";
        /// <summary>
        /// Sends questID as a single int.
        /// </summary>
        public bool QuestGiveUpReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int questID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.QuestGiveUpReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, questID);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_QuestGiveUpReq,Common.QuestGiveUpReq);
        }
        /// <summary>
        /// Array overload of QuestGiveUpReq.
        /// </summary>
        public bool QuestGiveUpReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int questID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.QuestGiveUpReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, questID);			
            return RmiSend(remotes,rmiContext,msg,RmiName_QuestGiveUpReq,Common.QuestGiveUpReq);
        }


        private const string RmiName_QuestCompleteReq = "QuestCompleteReq";
        /// <summary>
        /// Writes questID, then selectPos, both ints. Swapped, they would still read back as two
        /// ints, so the order here has to match the reader exactly.
        /// </summary>
        public bool QuestCompleteReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int questID,int selectPos)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.QuestCompleteReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, questID);			
            Nettention.Proud.Marshaler.Write(msg, selectPos);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_QuestCompleteReq,Common.QuestCompleteReq);
        }
        /// <summary>
        /// Array overload that keeps questID first.
        /// </summary>
        public bool QuestCompleteReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int questID,int selectPos)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.QuestCompleteReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, questID);			
            Nettention.Proud.Marshaler.Write(msg, selectPos);			
            return RmiSend(remotes,rmiContext,msg,RmiName_QuestCompleteReq,Common.QuestCompleteReq);
        }


        private const string RmiName_SkillUseReq = "SkillUseReq";
        /// <summary>
        /// Writes userGuid as a ushort first, then skillindex as an int. The lower-case spelling of
        /// skillindex is only a parameter name and does not change what is written.
        /// </summary>
        public bool SkillUseReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort userGuid,int skillindex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillUseReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, userGuid);			
            Nettention.Proud.Marshaler.Write(msg, skillindex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillUseReq,Common.SkillUseReq);
        }
        /// <summary>
        /// Array overload of SkillUseReq.
        /// </summary>
        public bool SkillUseReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort userGuid,int skillindex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillUseReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, userGuid);			
            Nettention.Proud.Marshaler.Write(msg, skillindex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillUseReq,Common.SkillUseReq);
        }


        private const string RmiName_MonsterRetornToPosReq = "MonsterRetornToPosReq";
        /// <summary>
        /// Carries kMonsterGuid alone, as a ushort.
        /// </summary>
        public bool MonsterRetornToPosReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MonsterRetornToPosReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MonsterRetornToPosReq,Common.MonsterRetornToPosReq);
        }
        /// <summary>
        /// Array overload with the same single ushort.
        /// </summary>
        public bool MonsterRetornToPosReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MonsterRetornToPosReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MonsterRetornToPosReq,Common.MonsterRetornToPosReq);
        }


        private const string RmiName_OtherMonsterMoveReq = "OtherMonsterMoveReq";
        /// <summary>
        /// Like CharacterMoveReq with kMonsterGuid in front: ushort, vector, float, int, long.
        /// </summary>
        public bool OtherMonsterMoveReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.OtherMonsterMoveReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            // The vector again goes through Zenvavan, between the ushort and the float that
            // ProudNet writes.
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_OtherMonsterMoveReq,Common.OtherMonsterMoveReq);
        }
        /// <summary>
        /// Array overload of OtherMonsterMoveReq.
        /// </summary>
        public bool OtherMonsterMoveReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.OtherMonsterMoveReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_OtherMonsterMoveReq,Common.OtherMonsterMoveReq);
        }


        private const string RmiName_OtherMonsterActionChangeReq = "OtherMonsterActionChangeReq";
        /// <summary>
        /// Like CharacterActionChangeReq with kMonsterGuid in front: ushort, int, vector, float,
        /// long. It differs from OtherMonsterMoveReq in where iActionID sits.
        /// </summary>
        public bool OtherMonsterActionChangeReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.OtherMonsterActionChangeReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_OtherMonsterActionChangeReq,Common.OtherMonsterActionChangeReq);
        }
        /// <summary>
        /// Array overload that keeps iActionID ahead of the vector.
        /// </summary>
        public bool OtherMonsterActionChangeReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.OtherMonsterActionChangeReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_OtherMonsterActionChangeReq,Common.OtherMonsterActionChangeReq);
        }


        private const string RmiName_ItemRepairCostReq = "ItemRepairCostReq";
        /// <summary>
        /// Takes no arguments. ItemRepairReq below has the same empty body, so the two differ only
        /// by ID.
        /// </summary>
        public bool ItemRepairCostReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemRepairCostReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemRepairCostReq,Common.ItemRepairCostReq);
        }
        /// <summary>
        /// Array overload of ItemRepairCostReq.
        /// </summary>
        public bool ItemRepairCostReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemRepairCostReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemRepairCostReq,Common.ItemRepairCostReq);
        }


        private const string RmiName_ItemRepairReq = "ItemRepairReq";
        /// <summary>
        /// Another empty-body call; only its ID reaches RmiSend.
        /// </summary>
        public bool ItemRepairReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemRepairReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemRepairReq,Common.ItemRepairReq);
        }
        /// <summary>
        /// Array overload of ItemRepairReq.
        /// </summary>
        public bool ItemRepairReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemRepairReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemRepairReq,Common.ItemRepairReq);
        }


        private const string RmiName_ActivateMonsterSpawner = "ActivateMonsterSpawner";
        /// <summary>
        /// Sends iSpawnerID as one int, with no range check on the caller's value.
        /// </summary>
        public bool ActivateMonsterSpawner(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iSpawnerID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ActivateMonsterSpawner;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iSpawnerID);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ActivateMonsterSpawner,Common.ActivateMonsterSpawner);
        }
        /// <summary>
        /// Array overload of ActivateMonsterSpawner.
        /// </summary>
        public bool ActivateMonsterSpawner(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iSpawnerID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ActivateMonsterSpawner;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iSpawnerID);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ActivateMonsterSpawner,Common.ActivateMonsterSpawner);
        }


        private const string RmiName_FriendUserSearchInfoReq = "FriendUserSearchInfoReq";
        /// <summary>
        /// Sends one string, targetName. FriendAddReq and FriendDelReq carry the same single string
        /// under their own IDs.
        /// </summary>
        public bool FriendUserSearchInfoReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.FriendUserSearchInfoReq;
            msg.Write(rmiID); 
            // The string is written by the ProudNet marshaler, and nothing here tests it before
            // writing.
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_FriendUserSearchInfoReq,Common.FriendUserSearchInfoReq);
        }
        /// <summary>
        /// Array overload of FriendUserSearchInfoReq.
        /// </summary>
        public bool FriendUserSearchInfoReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.FriendUserSearchInfoReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(remotes,rmiContext,msg,RmiName_FriendUserSearchInfoReq,Common.FriendUserSearchInfoReq);
        }


        private const string RmiName_FriendAddReq = "FriendAddReq";
        /// <summary>
        /// Has the same one-string layout as the search call above.
        /// </summary>
        public bool FriendAddReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.FriendAddReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_FriendAddReq,Common.FriendAddReq);
        }
        /// <summary>
        /// Array overload of FriendAddReq.
        /// </summary>
        public bool FriendAddReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.FriendAddReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(remotes,rmiContext,msg,RmiName_FriendAddReq,Common.FriendAddReq);
        }


        private const string RmiName_FriendAddAck = "FriendAddAck";
        /// <summary>
        /// Writes targetName, then decide, a bool. The bool comes last, so a reader must get past
        /// the string before it reaches it.
        /// </summary>
        public bool FriendAddAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName,bool decide)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.FriendAddAck;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            // decide is the only bool among the friend calls; FriendAddReq sends the name alone.
            Nettention.Proud.Marshaler.Write(msg, decide);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_FriendAddAck,Common.FriendAddAck);
        }
        /// <summary>
        /// Array overload that keeps the string ahead of the bool.
        /// </summary>
        public bool FriendAddAck(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string targetName,bool decide)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.FriendAddAck;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            Nettention.Proud.Marshaler.Write(msg, decide);			
            return RmiSend(remotes,rmiContext,msg,RmiName_FriendAddAck,Common.FriendAddAck);
        }


        private const string RmiName_FriendDelReq = "FriendDelReq";
        /// <summary>
        /// One string, like the other friend calls without a bool.
        /// </summary>
        public bool FriendDelReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.FriendDelReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_FriendDelReq,Common.FriendDelReq);
        }
        /// <summary>
        /// Array overload of FriendDelReq.
        /// </summary>
        public bool FriendDelReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.FriendDelReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(remotes,rmiContext,msg,RmiName_FriendDelReq,Common.FriendDelReq);
        }


        private const string RmiName_ItemEnchantCostReq = "ItemEnchantCostReq";
        /// <summary>
        /// Writes tab and slot as bytes, the same pair that ItemEnchantReq writes before its two
        /// ints.
        /// </summary>
        public bool ItemEnchantCostReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemEnchantCostReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemEnchantCostReq,Common.ItemEnchantCostReq);
        }
        /// <summary>
        /// Array overload of ItemEnchantCostReq.
        /// </summary>
        public bool ItemEnchantCostReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemEnchantCostReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemEnchantCostReq,Common.ItemEnchantCostReq);
        }


        private const string RmiName_ItemEnchantReq = "ItemEnchantReq";
        /// <summary>
        /// Writes tab and slot as bytes, then insurance and probability as ints. For tab 0, slot 2,
        /// insurance 1 and probability 50, the values after the ID are 0, 2, 1, 50, in that order.
        /// </summary>
        public bool ItemEnchantReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot,int insurance,int probability)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemEnchantReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            // insurance and probability are both ints, so their order is the only thing that tells
            // them apart in the message.
            Nettention.Proud.Marshaler.Write(msg, insurance);			
            // probability is sent exactly as the caller supplies it; this class does not limit it
            // to any range.
            Nettention.Proud.Marshaler.Write(msg, probability);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemEnchantReq,Common.ItemEnchantReq);
        }
        /// <summary>
        /// Array overload of ItemEnchantReq, with the same two bytes followed by two ints.
        /// </summary>
        public bool ItemEnchantReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot,int insurance,int probability)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemEnchantReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            Nettention.Proud.Marshaler.Write(msg, insurance);			
            Nettention.Proud.Marshaler.Write(msg, probability);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemEnchantReq,Common.ItemEnchantReq);
        }


        private const string RmiName_ItemEnchantRestoreCostReq = "ItemEnchantRestoreCostReq";
        /// <summary>
        /// Takes no arguments. This call, ItemEnchantRestoreReq and ItemEnchantCompleteReq each
        /// send only their ID.
        /// </summary>
        public bool ItemEnchantRestoreCostReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemEnchantRestoreCostReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemEnchantRestoreCostReq,Common.ItemEnchantRestoreCostReq);
        }
        /// <summary>
        /// Array overload of ItemEnchantRestoreCostReq.
        /// </summary>
        public bool ItemEnchantRestoreCostReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemEnchantRestoreCostReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemEnchantRestoreCostReq,Common.ItemEnchantRestoreCostReq);
        }


        private const string RmiName_ItemEnchantRestoreReq = "ItemEnchantRestoreReq";
        /// <summary>
        /// Empty body; only the ID distinguishes it from the other enchant calls without arguments.
        /// </summary>
        public bool ItemEnchantRestoreReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemEnchantRestoreReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemEnchantRestoreReq,Common.ItemEnchantRestoreReq);
        }
        /// <summary>
        /// Array overload of ItemEnchantRestoreReq.
        /// </summary>
        public bool ItemEnchantRestoreReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemEnchantRestoreReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemEnchantRestoreReq,Common.ItemEnchantRestoreReq);
        }


        private const string RmiName_ItemEnchantCompleteReq = "ItemEnchantCompleteReq";
        /// <summary>
        /// Empty body, like the two restore calls before it.
        /// </summary>
        public bool ItemEnchantCompleteReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemEnchantCompleteReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemEnchantCompleteReq,Common.ItemEnchantCompleteReq);
        }
        /// <summary>
        /// Array overload of ItemEnchantCompleteReq.
        /// </summary>
        public bool ItemEnchantCompleteReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ItemEnchantCompleteReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemEnchantCompleteReq,Common.ItemEnchantCompleteReq);
        }


        private const string RmiName_MailOpenReq = "MailOpenReq";
        /// <summary>
        /// Takes no arguments. Every mail call after it carries at least one Guid, except
        /// MailDelAllReq and MailSendReq.
        /// </summary>
        public bool MailOpenReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailOpenReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailOpenReq,Common.MailOpenReq);
        }
        /// <summary>
        /// Array overload of MailOpenReq.
        /// </summary>
        public bool MailOpenReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailOpenReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_MailOpenReq,Common.MailOpenReq);
        }


        private const string RmiName_MailDetachReq = "MailDetachReq";
        /// <summary>
        /// Sends one Guid, uuid. MailDetachMoneyReq, MailDelReq and MailReadReq use the same
        /// one-Guid layout.
        /// </summary>
        public bool MailDetachReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailDetachReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailDetachReq,Common.MailDetachReq);
        }
        /// <summary>
        /// Array overload of MailDetachReq.
        /// </summary>
        public bool MailDetachReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailDetachReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailDetachReq,Common.MailDetachReq);
        }


        private const string RmiName_MailDetachMoneyReq = "MailDetachMoneyReq";
        /// <summary>
        /// Has the same single-Guid body as MailDetachReq, under a different ID.
        /// </summary>
        public bool MailDetachMoneyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailDetachMoneyReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailDetachMoneyReq,Common.MailDetachMoneyReq);
        }
        /// <summary>
        /// Array overload of MailDetachMoneyReq.
        /// </summary>
        public bool MailDetachMoneyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailDetachMoneyReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailDetachMoneyReq,Common.MailDetachMoneyReq);
        }


        private const string RmiName_MailDetachItemReq = "MailDetachItemReq";
        /// <summary>
        /// Writes uuid, then attachUUID, both Guids. A reader that swaps them still sees two valid
        /// Guids, just in the wrong roles.
        /// </summary>
        public bool MailDetachItemReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid,System.Guid attachUUID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailDetachItemReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            Nettention.Proud.Marshaler.Write(msg, attachUUID);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailDetachItemReq,Common.MailDetachItemReq);
        }
        /// <summary>
        /// Array overload that keeps uuid ahead of attachUUID.
        /// </summary>
        public bool MailDetachItemReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid uuid,System.Guid attachUUID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailDetachItemReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            Nettention.Proud.Marshaler.Write(msg, attachUUID);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailDetachItemReq,Common.MailDetachItemReq);
        }


        private const string RmiName_MailDelReq = "MailDelReq";
        /// <summary>
        /// One Guid, uuid, after the ID.
        /// </summary>
        public bool MailDelReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailDelReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailDelReq,Common.MailDelReq);
        }
        /// <summary>
        /// Array overload of MailDelReq.
        /// </summary>
        public bool MailDelReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailDelReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailDelReq,Common.MailDelReq);
        }


        private const string RmiName_MailDelAllReq = "MailDelAllReq";
        /// <summary>
        /// Empty body; it carries no Guid, unlike MailDelReq.
        /// </summary>
        public bool MailDelAllReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailDelAllReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailDelAllReq,Common.MailDelAllReq);
        }
        /// <summary>
        /// Array overload of MailDelAllReq.
        /// </summary>
        public bool MailDelAllReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailDelAllReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_MailDelAllReq,Common.MailDelAllReq);
        }


        private const string RmiName_MailSendReq = "MailSendReq";
        /// <summary>
        /// Sends three strings, an int and a list, in the order recver, title, content,
        /// attachMoney, attachItems. The list is last, so everything before it can be read without
        /// knowing how the list is encoded.
        /// </summary>
        public bool MailSendReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string recver,string title,string content,int attachMoney,System.Collections.Generic.List<Zenvavan.Common.Item.CTabSlot> attachItems)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailSendReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, recver);			
            // title and content follow recver. All three are strings, so only their order keeps
            // them apart.
            Nettention.Proud.Marshaler.Write(msg, title);			
            Nettention.Proud.Marshaler.Write(msg, content);			
            // attachMoney is an int written before the list; zero is written like any other value.
            Nettention.Proud.Marshaler.Write(msg, attachMoney);			
            // The list of tab/slot pairs goes through the Zenvavan marshaler. How many entries it
            // holds, and how an empty list is encoded, are decided there.
            Zenvavan.Marshaler.Write(msg, attachItems);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailSendReq,Common.MailSendReq);
        }
        /// <summary>
        /// Array overload of MailSendReq; the five fields keep the same order.
        /// </summary>
        public bool MailSendReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string recver,string title,string content,int attachMoney,System.Collections.Generic.List<Zenvavan.Common.Item.CTabSlot> attachItems)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailSendReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, recver);			
            Nettention.Proud.Marshaler.Write(msg, title);			
            Nettention.Proud.Marshaler.Write(msg, content);			
            Nettention.Proud.Marshaler.Write(msg, attachMoney);			
            Zenvavan.Marshaler.Write(msg, attachItems);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailSendReq,Common.MailSendReq);
        }


        private const string RmiName_MailReadReq = "MailReadReq";
        /// <summary>
        /// One Guid, uuid, with the same layout as MailDetachReq.
        /// </summary>
        public bool MailReadReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailReadReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailReadReq,Common.MailReadReq);
        }
        /// <summary>
        /// Array overload of MailReadReq.
        /// </summary>
        public bool MailReadReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MailReadReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailReadReq,Common.MailReadReq);
        }


        private const string RmiName_TakeInGemReq = "TakeInGemReq";
        /// <summary>
        /// Writes gemSlot before tab and slot, all bytes. TakeOutGemReq sends only tab and slot.
        /// For gemSlot 1, tab 2 and slot 9, the values after the ID are 1, 2, 9.
        /// </summary>
        public bool TakeInGemReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte gemSlot,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.TakeInGemReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, gemSlot);			
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_TakeInGemReq,Common.TakeInGemReq);
        }
        /// <summary>
        /// Array overload that keeps gemSlot first.
        /// </summary>
        public bool TakeInGemReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte gemSlot,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.TakeInGemReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, gemSlot);			
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_TakeInGemReq,Common.TakeInGemReq);
        }


        private const string RmiName_ProjectileFireReq = "ProjectileFireReq";
        /// <summary>
        /// Writes iProjectileID, vPos, fAngle, iHitID and tServerTime. The vector is the second
        /// field, written by Zenvavan between two values that ProudNet writes.
        /// </summary>
        public bool ProjectileFireReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iProjectileID,UnityEngine.Vector3 vPos,float fAngle,int iHitID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ProjectileFireReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iProjectileID);			
            Zenvavan.Marshaler.Write(msg, vPos);			
            Nettention.Proud.Marshaler.Write(msg, fAngle);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            // tServerTime comes last, as in the other combat calls that carry it.
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ProjectileFireReq,Common.ProjectileFireReq);
        }
        /// <summary>
        /// Array overload of ProjectileFireReq.
        /// </summary>
        public bool ProjectileFireReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iProjectileID,UnityEngine.Vector3 vPos,float fAngle,int iHitID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ProjectileFireReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iProjectileID);			
            Zenvavan.Marshaler.Write(msg, vPos);			
            Nettention.Proud.Marshaler.Write(msg, fAngle);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ProjectileFireReq,Common.ProjectileFireReq);
        }


        private const string RmiName_ProjectileExtictReq = "ProjectileExtictReq";
        /// <summary>
        /// Writes iProjectileID as an int, btReason as a byte, then tServerTime as a long.
        /// </summary>
        public bool ProjectileExtictReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iProjectileID,byte btReason,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ProjectileExtictReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iProjectileID);			
            Nettention.Proud.Marshaler.Write(msg, btReason);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ProjectileExtictReq,Common.ProjectileExtictReq);
        }
        /// <summary>
        /// Array overload with the same int, byte, long order.
        /// </summary>
        public bool ProjectileExtictReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iProjectileID,byte btReason,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ProjectileExtictReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iProjectileID);			
            Nettention.Proud.Marshaler.Write(msg, btReason);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ProjectileExtictReq,Common.ProjectileExtictReq);
        }


        private const string RmiName_PartyLeaveReq = "PartyLeaveReq";
        /// <summary>
        /// Sends one string named target.
        /// </summary>
        public bool PartyLeaveReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string target)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.PartyLeaveReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, target);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_PartyLeaveReq,Common.PartyLeaveReq);
        }
        /// <summary>
        /// Array overload of PartyLeaveReq.
        /// </summary>
        public bool PartyLeaveReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string target)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.PartyLeaveReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, target);			
            return RmiSend(remotes,rmiContext,msg,RmiName_PartyLeaveReq,Common.PartyLeaveReq);
        }


        private const string RmiName_GoldenChestExtractReq = "GoldenChestExtractReq";
        /// <summary>
        /// Takes no arguments. GoldenChestExtractOneMoreReq has the same empty body.
        /// </summary>
        public bool GoldenChestExtractReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.GoldenChestExtractReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_GoldenChestExtractReq,Common.GoldenChestExtractReq);
        }
        /// <summary>
        /// Array overload of GoldenChestExtractReq.
        /// </summary>
        public bool GoldenChestExtractReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.GoldenChestExtractReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_GoldenChestExtractReq,Common.GoldenChestExtractReq);
        }


        private const string RmiName_GoldenChestExtractOneMoreReq = "GoldenChestExtractOneMoreReq";
        /// <summary>
        /// Empty body; only the ID separates it from GoldenChestExtractReq.
        /// </summary>
        public bool GoldenChestExtractOneMoreReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.GoldenChestExtractOneMoreReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_GoldenChestExtractOneMoreReq,Common.GoldenChestExtractOneMoreReq);
        }
        /// <summary>
        /// Array overload of GoldenChestExtractOneMoreReq.
        /// </summary>
        public bool GoldenChestExtractOneMoreReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.GoldenChestExtractOneMoreReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_GoldenChestExtractOneMoreReq,Common.GoldenChestExtractOneMoreReq);
        }


        private const string RmiName_MiniShopBuyReq = "MiniShopBuyReq";
        /// <summary>
        /// Sends a list of ints as the only field after the ID.
        /// </summary>
        public bool MiniShopBuyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<int> code)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MiniShopBuyReq;
            msg.Write(rmiID); 
            // The list of ints is written by the Zenvavan marshaler. Its element count is part of
            // the encoding decided there.
            Zenvavan.Marshaler.Write(msg, code);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MiniShopBuyReq,Common.MiniShopBuyReq);
        }
        /// <summary>
        /// Array overload; the list goes through the same Zenvavan call.
        /// </summary>
        public bool MiniShopBuyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<int> code)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MiniShopBuyReq;
            msg.Write(rmiID); 
            Zenvavan.Marshaler.Write(msg, code);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MiniShopBuyReq,Common.MiniShopBuyReq);
        }


        private const string RmiName_SkillInitialize = "SkillInitialize";
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public bool SkillInitialize(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillInitialize;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillInitialize,Common.SkillInitialize);
        }
        /// <summary>
        /// Array overload of SkillInitialize.
        /// </summary>
        public bool SkillInitialize(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.SkillInitialize;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillInitialize,Common.SkillInitialize);
        }


        private const string RmiName_ClientAliveSync = "ClientAliveSync";
        /// <summary>
        /// Sends tServerTime alone. The value is whatever the caller passes, since no time is read
        /// in this class.
        /// </summary>
        public bool ClientAliveSync(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ClientAliveSync;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ClientAliveSync,Common.ClientAliveSync);
        }
        /// <summary>
        /// Array overload of ClientAliveSync.
        /// </summary>
        public bool ClientAliveSync(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ClientAliveSync;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ClientAliveSync,Common.ClientAliveSync);
        }


        private const string RmiName_ClientPauseSync = "ClientPauseSync";
        /// <summary>
        /// A single bool, bPause, is the whole payload.
        /// </summary>
        public bool ClientPauseSync(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool bPause)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ClientPauseSync;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, bPause);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ClientPauseSync,Common.ClientPauseSync);
        }
        /// <summary>
        /// Array overload of ClientPauseSync.
        /// </summary>
        public bool ClientPauseSync(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,bool bPause)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ClientPauseSync;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, bPause);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ClientPauseSync,Common.ClientPauseSync);
        }


        private const string RmiName_BoostSlotBuyReq = "BoostSlotBuyReq";
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public bool BoostSlotBuyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.BoostSlotBuyReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_BoostSlotBuyReq,Common.BoostSlotBuyReq);
        }
        /// <summary>
        /// Array overload of BoostSlotBuyReq.
        /// </summary>
        public bool BoostSlotBuyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.BoostSlotBuyReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_BoostSlotBuyReq,Common.BoostSlotBuyReq);
        }


        private const string RmiName_DecompositionReq = "DecompositionReq";
        /// <summary>
        /// Writes type, tab and slot, all bytes, in that order.
        /// </summary>
        public bool DecompositionReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.DecompositionReq;
            msg.Write(rmiID); 
            // type goes in front, so the last two fields line up with the tab-slot pair of the
            // item calls.
            Nettention.Proud.Marshaler.Write(msg, type);			
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_DecompositionReq,Common.DecompositionReq);
        }
        /// <summary>
        /// Array overload that keeps type ahead of tab and slot.
        /// </summary>
        public bool DecompositionReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte type,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.DecompositionReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, type);			
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_DecompositionReq,Common.DecompositionReq);
        }


        private const string RmiName_NoticeReq = "NoticeReq";
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public bool NoticeReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.NoticeReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_NoticeReq,Common.NoticeReq);
        }
        /// <summary>
        /// Array overload of NoticeReq.
        /// </summary>
        public bool NoticeReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.NoticeReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_NoticeReq,Common.NoticeReq);
        }


        private const string RmiName_ChargeGoldReq = "ChargeGoldReq";
        /// <summary>
        /// Sends shopIndex as one int. ChargeStaminaReq, ChargeCoinReq, ChargePotionReq and
        /// InAppPurchaseReq use the same one-int layout.
        /// </summary>
        public bool ChargeGoldReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ChargeGoldReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ChargeGoldReq,Common.ChargeGoldReq);
        }
        /// <summary>
        /// Array overload of ChargeGoldReq.
        /// </summary>
        public bool ChargeGoldReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ChargeGoldReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ChargeGoldReq,Common.ChargeGoldReq);
        }


        private const string RmiName_ChargeStaminaReq = "ChargeStaminaReq";
        /// <summary>
        /// Same single shopIndex as ChargeGoldReq, under its own ID.
        /// </summary>
        public bool ChargeStaminaReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ChargeStaminaReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ChargeStaminaReq,Common.ChargeStaminaReq);
        }
        /// <summary>
        /// Array overload of ChargeStaminaReq.
        /// </summary>
        public bool ChargeStaminaReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ChargeStaminaReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ChargeStaminaReq,Common.ChargeStaminaReq);
        }


        private const string RmiName_ChargeCoinReq = "ChargeCoinReq";
        /// <summary>
        /// One int, shopIndex, like the other charge calls.
        /// </summary>
        public bool ChargeCoinReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ChargeCoinReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ChargeCoinReq,Common.ChargeCoinReq);
        }
        /// <summary>
        /// Array overload of ChargeCoinReq.
        /// </summary>
        public bool ChargeCoinReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ChargeCoinReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ChargeCoinReq,Common.ChargeCoinReq);
        }


        private const string RmiName_ChargePotionReq = "ChargePotionReq";
        /// <summary>
        /// One int, shopIndex, under the potion ID.
        /// </summary>
        public bool ChargePotionReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ChargePotionReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ChargePotionReq,Common.ChargePotionReq);
        }
        /// <summary>
        /// Array overload of ChargePotionReq.
        /// </summary>
        public bool ChargePotionReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ChargePotionReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ChargePotionReq,Common.ChargePotionReq);
        }


        private const string RmiName_ShopGoodsListReq = "ShopGoodsListReq";
        /// <summary>
        /// Sends a single byte, category.
        /// </summary>
        public bool ShopGoodsListReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte category)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ShopGoodsListReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, category);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ShopGoodsListReq,Common.ShopGoodsListReq);
        }
        /// <summary>
        /// Array overload of ShopGoodsListReq.
        /// </summary>
        public bool ShopGoodsListReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte category)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ShopGoodsListReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, category);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ShopGoodsListReq,Common.ShopGoodsListReq);
        }


        private const string RmiName_InAppPurchaseReq = "InAppPurchaseReq";
        /// <summary>
        /// One int, shopIndex, with the same layout as the charge calls.
        /// </summary>
        public bool InAppPurchaseReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.InAppPurchaseReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_InAppPurchaseReq,Common.InAppPurchaseReq);
        }
        /// <summary>
        /// Array overload of InAppPurchaseReq.
        /// </summary>
        public bool InAppPurchaseReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.InAppPurchaseReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_InAppPurchaseReq,Common.InAppPurchaseReq);
        }


        private const string RmiName_InAppPurchaseResultReq = "InAppPurchaseResultReq";
        /// <summary>
        /// Writes a long, an int and three strings: buySeq, resultCD, orderId, purchaseData,
        /// signiture. Only their position keeps the three strings apart.
        /// </summary>
        public bool InAppPurchaseResultReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long buySeq,int resultCD,string orderId,string purchaseData,string signiture)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.InAppPurchaseResultReq;
            msg.Write(rmiID); 
            // buySeq comes first as a long, ahead of the int resultCD.
            Nettention.Proud.Marshaler.Write(msg, buySeq);			
            Nettention.Proud.Marshaler.Write(msg, resultCD);			
            Nettention.Proud.Marshaler.Write(msg, orderId);			
            Nettention.Proud.Marshaler.Write(msg, purchaseData);			
            // signiture is the last field; its spelling is only a parameter name and has no effect
            // on what is written.
            Nettention.Proud.Marshaler.Write(msg, signiture);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_InAppPurchaseResultReq,Common.InAppPurchaseResultReq);
        }
        /// <summary>
        /// Array overload of InAppPurchaseResultReq; all five fields keep the same order.
        /// </summary>
        public bool InAppPurchaseResultReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,long buySeq,int resultCD,string orderId,string purchaseData,string signiture)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.InAppPurchaseResultReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, buySeq);			
            Nettention.Proud.Marshaler.Write(msg, resultCD);			
            Nettention.Proud.Marshaler.Write(msg, orderId);			
            Nettention.Proud.Marshaler.Write(msg, purchaseData);			
            Nettention.Proud.Marshaler.Write(msg, signiture);			
            return RmiSend(remotes,rmiContext,msg,RmiName_InAppPurchaseResultReq,Common.InAppPurchaseResultReq);
        }


        private const string RmiName_InventorySlotBuyReq = "InventorySlotBuyReq";
        /// <summary>
        /// Sends one byte, tab.
        /// </summary>
        public bool InventorySlotBuyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.InventorySlotBuyReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_InventorySlotBuyReq,Common.InventorySlotBuyReq);
        }
        /// <summary>
        /// Array overload of InventorySlotBuyReq.
        /// </summary>
        public bool InventorySlotBuyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.InventorySlotBuyReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            return RmiSend(remotes,rmiContext,msg,RmiName_InventorySlotBuyReq,Common.InventorySlotBuyReq);
        }


        private const string RmiName_UseLanguageReq = "UseLanguageReq";
        /// <summary>
        /// Sends language as one byte.
        /// </summary>
        public bool UseLanguageReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte language)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.UseLanguageReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, language);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_UseLanguageReq,Common.UseLanguageReq);
        }
        /// <summary>
        /// Array overload of UseLanguageReq.
        /// </summary>
        public bool UseLanguageReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte language)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.UseLanguageReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, language);			
            return RmiSend(remotes,rmiContext,msg,RmiName_UseLanguageReq,Common.UseLanguageReq);
        }


        private const string RmiName_MakeSocketReq = "MakeSocketReq";
        /// <summary>
        /// Writes tab and then slot as bytes, the shared item-slot layout.
        /// </summary>
        public bool MakeSocketReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MakeSocketReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MakeSocketReq,Common.MakeSocketReq);
        }
        /// <summary>
        /// Array overload of MakeSocketReq.
        /// </summary>
        public bool MakeSocketReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.MakeSocketReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MakeSocketReq,Common.MakeSocketReq);
        }


        private const string RmiName_TakeOutGemReq = "TakeOutGemReq";
        /// <summary>
        /// Writes tab and then slot; unlike TakeInGemReq, it has no gemSlot in front.
        /// </summary>
        public bool TakeOutGemReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.TakeOutGemReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_TakeOutGemReq,Common.TakeOutGemReq);
        }
        /// <summary>
        /// Array overload of TakeOutGemReq.
        /// </summary>
        public bool TakeOutGemReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.TakeOutGemReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_TakeOutGemReq,Common.TakeOutGemReq);
        }


        private const string RmiName_DeleteGemReq = "DeleteGemReq";
        /// <summary>
        /// Writes tab and then slot, the same two bytes as TakeOutGemReq under a different ID.
        /// </summary>
        public bool DeleteGemReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.DeleteGemReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_DeleteGemReq,Common.DeleteGemReq);
        }
        /// <summary>
        /// Array overload of DeleteGemReq.
        /// </summary>
        public bool DeleteGemReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.DeleteGemReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_DeleteGemReq,Common.DeleteGemReq);
        }


        private const string RmiName_BattleCreateStageReq = "BattleCreateStageReq";
        /// <summary>
        /// Sends stageIndex as one int. StartGameReq instead identifies a stage by Guid.
        /// </summary>
        public bool BattleCreateStageReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int stageIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.BattleCreateStageReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, stageIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_BattleCreateStageReq,Common.BattleCreateStageReq);
        }
        /// <summary>
        /// Array overload of BattleCreateStageReq.
        /// </summary>
        public bool BattleCreateStageReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int stageIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.BattleCreateStageReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, stageIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_BattleCreateStageReq,Common.BattleCreateStageReq);
        }


        private const string RmiName_RequestAlive = "RequestAlive";
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        public bool RequestAlive(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.RequestAlive;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_RequestAlive,Common.RequestAlive);
        }
        /// <summary>
        /// Array overload of RequestAlive.
        /// </summary>
        public bool RequestAlive(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.RequestAlive;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_RequestAlive,Common.RequestAlive);
        }


        private const string RmiName_ReturnToLobbyServerReq = "ReturnToLobbyServerReq";
        /// <summary>
        /// Takes no arguments; the ID alone is the request.
        /// </summary>
        public bool ReturnToLobbyServerReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ReturnToLobbyServerReq;
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ReturnToLobbyServerReq,Common.ReturnToLobbyServerReq);
        }
        /// <summary>
        /// Array overload of ReturnToLobbyServerReq.
        /// </summary>
        public bool ReturnToLobbyServerReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.ReturnToLobbyServerReq;
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ReturnToLobbyServerReq,Common.ReturnToLobbyServerReq);
        }


        private const string RmiName_PurchaseLogReq = "PurchaseLogReq";
        /// <summary>
        /// Writes macAddress, productPrice and currency: two strings with a float between them, so
        /// a reader must take them in exactly this order.
        /// </summary>
        public bool PurchaseLogReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string macAddress,float productPrice,string currency)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.PurchaseLogReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, macAddress);			
            // productPrice is sent as a float, so the value carries only float precision.
            Nettention.Proud.Marshaler.Write(msg, productPrice);			
            Nettention.Proud.Marshaler.Write(msg, currency);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_PurchaseLogReq,Common.PurchaseLogReq);
        }
        /// <summary>
        /// Array overload of PurchaseLogReq with the same string, float, string order.
        /// </summary>
        public bool PurchaseLogReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string macAddress,float productPrice,string currency)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=Common.PurchaseLogReq;
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, macAddress);			
            Nettention.Proud.Marshaler.Write(msg, productPrice);			
            Nettention.Proud.Marshaler.Write(msg, currency);			
            return RmiSend(remotes,rmiContext,msg,RmiName_PurchaseLogReq,Common.PurchaseLogReq);
        }


        /// <summary>
        /// Overrides the base class's query for the IDs this proxy covers by returning
        /// Common.RmiIDList. The per-call ID constants written above also come from Common.
        /// </summary>
        public override Nettention.Proud.RmiID[] GetRmiIDList() 
		{
			return Common.RmiIDList;
		}
	}
}
