using System;
using Nettention.Proud;

namespace BattleC2S
{
  /// <summary>
  /// Client-to-battle-server sender. Each request has two overloads with the same payload: one
  /// sends to a single host, the other to an array of hosts. Every message starts with its RmiID,
  /// followed by the arguments in declaration order. The receiving stub reads fields back in that
  /// exact order and type, so reordering a Write or changing a parameter's type changes the wire
  /// format. The server side must change in step.
  /// </summary>
  internal class Proxy : Nettention.Proud.RmiProxy 
	{


        private const string RmiName_RequestNextLogon = "RequestNextLogon";
        /// <summary>
        /// Holds the name of the first request in the set, so it must stay equal to the name of the
        /// request that carries the lowest ID (5001). If a request is inserted before
        /// RequestNextLogon, update this constant as well.
        /// </summary>
        private const string RmiName_First = "RequestNextLogon";
        /// <summary>
        /// Single-host form. It wraps the remote in a one-element array and then builds the same
        /// message as the array overload.
        /// </summary>
        public bool RequestNextLogon(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid,System.Guid credential)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            // IDs in this class run consecutively from 5001 to 5082, one per request. The ID
            // written into the message here must match the ID passed to RmiSend below; otherwise
            // the header and the send bookkeeping disagree.
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5001);
            // The RmiID goes first because the receiver dispatches on it before it reads any
            // argument.
            msg.Write(rmiID); 
            // The stage GUID is written before the credential. The receiver reads two GUIDs by
            // position, so swapping these two lines would swap their meaning with no error.
            Nettention.Proud.Marshaler.Write(msg, kStageGuid);			
            Nettention.Proud.Marshaler.Write(msg, credential);			
            // The return value comes straight from RmiSend. False means the send was not accepted,
            // and callers that ignore it will not learn that the request was dropped.
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_RequestNextLogon,(Nettention.Proud.RmiID)(5001));
        }
        /// <summary>
        /// Array form for sending to several hosts. Its payload must stay byte-for-byte identical
        /// to the single-host overload above.
        /// </summary>
        public bool RequestNextLogon(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid,System.Guid credential)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5001);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kStageGuid);			
            Nettention.Proud.Marshaler.Write(msg, credential);			
            return RmiSend(remotes,rmiContext,msg,RmiName_RequestNextLogon,(Nettention.Proud.RmiID)(5001));
        }


        private const string RmiName_Chat = "Chat";
        public bool Chat(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.Chatting message)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5002);
            msg.Write(rmiID); 
            // Chatting is a game-defined type, so it goes through the Zenvavan marshaler rather
            // than the ProudNet one. Both ends must share that marshaler's layout for this type.
            Zenvavan.Marshaler.Write(msg, message);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_Chat,(Nettention.Proud.RmiID)(5002));
        }
        public bool Chat(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.Chatting message)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5002);
            msg.Write(rmiID); 
            Zenvavan.Marshaler.Write(msg, message);			
            return RmiSend(remotes,rmiContext,msg,RmiName_Chat,(Nettention.Proud.RmiID)(5002));
        }


        private const string RmiName_Tutorial = "Tutorial";
        public bool Tutorial(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray data)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5003);
            msg.Write(rmiID); 
            // The ByteArray is written as one opaque field. Its inner layout is known only to the
            // code that produces and consumes it.
            Nettention.Proud.Marshaler.Write(msg, data);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_Tutorial,(Nettention.Proud.RmiID)(5003));
        }
        public bool Tutorial(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray data)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5003);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, data);			
            return RmiSend(remotes,rmiContext,msg,RmiName_Tutorial,(Nettention.Proud.RmiID)(5003));
        }


        private const string RmiName_StartGameReq = "StartGameReq";
        public bool StartGameReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5004);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kStageGuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_StartGameReq,(Nettention.Proud.RmiID)(5004));
        }
        public bool StartGameReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5004);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kStageGuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_StartGameReq,(Nettention.Proud.RmiID)(5004));
        }


        private const string RmiName_OpenGateReq = "OpenGateReq";
        public bool OpenGateReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iEventID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5005);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iEventID);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_OpenGateReq,(Nettention.Proud.RmiID)(5005));
        }
        public bool OpenGateReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iEventID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5005);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iEventID);			
            return RmiSend(remotes,rmiContext,msg,RmiName_OpenGateReq,(Nettention.Proud.RmiID)(5005));
        }


        private const string RmiName_MonsterMoveNotify = "MonsterMoveNotify";
        /// <summary>
        /// The monster id is a ushort, so it occupies 16 bits on the wire and can hold 0 to 65535.
        /// Widening it on one side only would misalign every field that follows.
        /// </summary>
        public bool MonsterMoveNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,UnityEngine.Vector3 vDestPos,UnityEngine.Vector3 vDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5006);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            // Vector3 is a Unity type that ProudNet cannot marshal by itself, so it is written by
            // the Zenvavan marshaler. This one call covers all three components.
            Zenvavan.Marshaler.Write(msg, vDestPos);			
            Zenvavan.Marshaler.Write(msg, vDir);			
            // The timestamp is written last, as a 64-bit value. The movement and combat requests
            // below put tServerTime in the final position in the same way.
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MonsterMoveNotify,(Nettention.Proud.RmiID)(5006));
        }
        public bool MonsterMoveNotify(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,UnityEngine.Vector3 vDestPos,UnityEngine.Vector3 vDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5006);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Zenvavan.Marshaler.Write(msg, vDestPos);			
            Zenvavan.Marshaler.Write(msg, vDir);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MonsterMoveNotify,(Nettention.Proud.RmiID)(5006));
        }


        private const string RmiName_MonsterTargetSelectReq = "MonsterTargetSelectReq";
        public bool MonsterTargetSelectReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iAggroType)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5007);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Nettention.Proud.Marshaler.Write(msg, iAggroType);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MonsterTargetSelectReq,(Nettention.Proud.RmiID)(5007));
        }
        public bool MonsterTargetSelectReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iAggroType)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5007);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Nettention.Proud.Marshaler.Write(msg, iAggroType);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MonsterTargetSelectReq,(Nettention.Proud.RmiID)(5007));
        }


        private const string RmiName_MonsterAttackReq = "MonsterAttackReq";
        public bool MonsterAttackReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iSkillID,int iActionID,int iHitID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5008);
            msg.Write(rmiID); 
            // The attacker's 16-bit id is written first, then three 32-bit ints (skill, action,
            // hit), then the 64-bit time. Example: 2 + 4 + 4 + 4 + 8 = 22 bytes of fixed fields,
            // assuming ProudNet writes primitives at their natural size.
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Nettention.Proud.Marshaler.Write(msg, iSkillID);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MonsterAttackReq,(Nettention.Proud.RmiID)(5008));
        }
        public bool MonsterAttackReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iSkillID,int iActionID,int iHitID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5008);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Nettention.Proud.Marshaler.Write(msg, iSkillID);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MonsterAttackReq,(Nettention.Proud.RmiID)(5008));
        }


        private const string RmiName_MonsterChunkMoveNotify = "MonsterChunkMoveNotify";
        public bool MonsterChunkMoveNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Monster.CMonsterInfoChunk kMoveInfo,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5009);
            msg.Write(rmiID); 
            // The chunk type carries its own inner layout through the Zenvavan marshaler. How many
            // monsters it holds is decided by that type, not here.
            Zenvavan.Marshaler.Write(msg, kMoveInfo);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MonsterChunkMoveNotify,(Nettention.Proud.RmiID)(5009));
        }
        public bool MonsterChunkMoveNotify(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Monster.CMonsterInfoChunk kMoveInfo,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5009);
            msg.Write(rmiID); 
            Zenvavan.Marshaler.Write(msg, kMoveInfo);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MonsterChunkMoveNotify,(Nettention.Proud.RmiID)(5009));
        }


        private const string RmiName_CharacterAttackReq = "CharacterAttackReq";
        public bool CharacterAttackReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kTargetGuid,int iSkillID,int iActionID,int iHitID,byte btAdditionalDamage,UnityEngine.Vector3 vPos,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5010);
            msg.Write(rmiID); 
            // The target id is a 16-bit value like the monster ids above.
            Nettention.Proud.Marshaler.Write(msg, kTargetGuid);			
            Nettention.Proud.Marshaler.Write(msg, iSkillID);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            // A single byte, so only values 0 to 255 can be sent for the additional damage.
            Nettention.Proud.Marshaler.Write(msg, btAdditionalDamage);			
            // The position goes after the damage byte and before the time. The receiver expects
            // exactly this order.
            Zenvavan.Marshaler.Write(msg, vPos);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_CharacterAttackReq,(Nettention.Proud.RmiID)(5010));
        }
        public bool CharacterAttackReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kTargetGuid,int iSkillID,int iActionID,int iHitID,byte btAdditionalDamage,UnityEngine.Vector3 vPos,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5010);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kTargetGuid);			
            Nettention.Proud.Marshaler.Write(msg, iSkillID);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            Nettention.Proud.Marshaler.Write(msg, btAdditionalDamage);			
            Zenvavan.Marshaler.Write(msg, vPos);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_CharacterAttackReq,(Nettention.Proud.RmiID)(5010));
        }


        private const string RmiName_CharacterMoveReq = "CharacterMoveReq";
        public bool CharacterMoveReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5011);
            msg.Write(rmiID); 
            // In this move request, position comes first, then direction, then action, then time.
            // CharacterActionChangeReq below sends the same four values but with the action id
            // first. The two layouts are easy to mix up when copying code.
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_CharacterMoveReq,(Nettention.Proud.RmiID)(5011));
        }
        public bool CharacterMoveReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5011);
            msg.Write(rmiID); 
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_CharacterMoveReq,(Nettention.Proud.RmiID)(5011));
        }


        private const string RmiName_CharacterActionChangeReq = "CharacterActionChangeReq";
        public bool CharacterActionChangeReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5012);
            msg.Write(rmiID); 
            // Here the action id leads, ahead of position and direction. This is the reverse of
            // CharacterMoveReq's ordering.
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_CharacterActionChangeReq,(Nettention.Proud.RmiID)(5012));
        }
        public bool CharacterActionChangeReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5012);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_CharacterActionChangeReq,(Nettention.Proud.RmiID)(5012));
        }


        private const string RmiName_DropItemInfoReq = "DropItemInfoReq";
        public bool DropItemInfoReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long serial)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5013);
            msg.Write(rmiID); 
            // The serial is a 64-bit value. Truncating it to int on either side would make large
            // serials refer to the wrong drop.
            Nettention.Proud.Marshaler.Write(msg, serial);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_DropItemInfoReq,(Nettention.Proud.RmiID)(5013));
        }
        public bool DropItemInfoReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,long serial)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5013);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, serial);			
            return RmiSend(remotes,rmiContext,msg,RmiName_DropItemInfoReq,(Nettention.Proud.RmiID)(5013));
        }


        private const string RmiName_DropItemPickUpReq = "DropItemPickUpReq";
        public bool DropItemPickUpReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long serial)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5014);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, serial);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_DropItemPickUpReq,(Nettention.Proud.RmiID)(5014));
        }
        public bool DropItemPickUpReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,long serial)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5014);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, serial);			
            return RmiSend(remotes,rmiContext,msg,RmiName_DropItemPickUpReq,(Nettention.Proud.RmiID)(5014));
        }


        private const string RmiName_SkillAcquireReq = "SkillAcquireReq";
        public bool SkillAcquireReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5015);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillAcquireReq,(Nettention.Proud.RmiID)(5015));
        }
        public bool SkillAcquireReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int skillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5015);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillAcquireReq,(Nettention.Proud.RmiID)(5015));
        }


        private const string RmiName_SkillEquipReq = "SkillEquipReq";
        public bool SkillEquipReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5016);
            msg.Write(rmiID); 
            // The skill index is a 32-bit int, but the slot is a single byte, so slots above 255
            // cannot be expressed.
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillEquipReq,(Nettention.Proud.RmiID)(5016));
        }
        public bool SkillEquipReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5016);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillEquipReq,(Nettention.Proud.RmiID)(5016));
        }


        private const string RmiName_SkillUnEquipReq = "SkillUnEquipReq";
        public bool SkillUnEquipReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5017);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillUnEquipReq,(Nettention.Proud.RmiID)(5017));
        }
        public bool SkillUnEquipReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5017);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillUnEquipReq,(Nettention.Proud.RmiID)(5017));
        }


        private const string RmiName_SkillLevelUpReq = "SkillLevelUpReq";
        public bool SkillLevelUpReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5018);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillLevelUpReq,(Nettention.Proud.RmiID)(5018));
        }
        public bool SkillLevelUpReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int skillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5018);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, skillIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillLevelUpReq,(Nettention.Proud.RmiID)(5018));
        }


        private const string RmiName_SpecialSkillCastReq = "SpecialSkillCastReq";
        public bool SpecialSkillCastReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iSkillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5019);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iSkillIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SpecialSkillCastReq,(Nettention.Proud.RmiID)(5019));
        }
        public bool SpecialSkillCastReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iSkillIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5019);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iSkillIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SpecialSkillCastReq,(Nettention.Proud.RmiID)(5019));
        }


        private const string RmiName_RevivalReq = "RevivalReq";
        public bool RevivalReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5020);
            msg.Write(rmiID); 
            // The type is one byte. Its meaning is decided by the receiver.
            Nettention.Proud.Marshaler.Write(msg, type);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_RevivalReq,(Nettention.Proud.RmiID)(5020));
        }
        public bool RevivalReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte type)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5020);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, type);			
            return RmiSend(remotes,rmiContext,msg,RmiName_RevivalReq,(Nettention.Proud.RmiID)(5020));
        }


        private const string RmiName_ItemSellReq = "ItemSellReq";
        public bool ItemSellReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5021);
            msg.Write(rmiID); 
            // Inventory addresses are sent as a tab byte followed by a slot byte. Every item
            // request in this class uses that same tab-then-slot order.
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemSellReq,(Nettention.Proud.RmiID)(5021));
        }
        public bool ItemSellReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5021);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemSellReq,(Nettention.Proud.RmiID)(5021));
        }


        private const string RmiName_ItemMoveReq = "ItemMoveReq";
        public bool ItemMoveReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte srcTab,byte srcSlot,byte desTab,byte desSlot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5022);
            msg.Write(rmiID); 
            // Source tab and slot come first, then destination tab and slot. Swapping the two
            // pairs would move the item the other way.
            Nettention.Proud.Marshaler.Write(msg, srcTab);			
            Nettention.Proud.Marshaler.Write(msg, srcSlot);			
            Nettention.Proud.Marshaler.Write(msg, desTab);			
            Nettention.Proud.Marshaler.Write(msg, desSlot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemMoveReq,(Nettention.Proud.RmiID)(5022));
        }
        public bool ItemMoveReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte srcTab,byte srcSlot,byte desTab,byte desSlot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5022);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, srcTab);			
            Nettention.Proud.Marshaler.Write(msg, srcSlot);			
            Nettention.Proud.Marshaler.Write(msg, desTab);			
            Nettention.Proud.Marshaler.Write(msg, desSlot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemMoveReq,(Nettention.Proud.RmiID)(5022));
        }


        private const string RmiName_ItemUseReq = "ItemUseReq";
        public bool ItemUseReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5023);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemUseReq,(Nettention.Proud.RmiID)(5023));
        }
        public bool ItemUseReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5023);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemUseReq,(Nettention.Proud.RmiID)(5023));
        }


        private const string RmiName_ChangeJobReq = "ChangeJobReq";
        public bool ChangeJobReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5024);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, type);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ChangeJobReq,(Nettention.Proud.RmiID)(5024));
        }
        public bool ChangeJobReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte type)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5024);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, type);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ChangeJobReq,(Nettention.Proud.RmiID)(5024));
        }


        private const string RmiName_GameMoneyReq = "GameMoneyReq";
        public bool GameMoneyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5025);
            // This request has no arguments, so the message is only its RmiID. The receiver must
            // not try to read anything further.
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_GameMoneyReq,(Nettention.Proud.RmiID)(5025));
        }
        public bool GameMoneyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5025);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_GameMoneyReq,(Nettention.Proud.RmiID)(5025));
        }


        private const string RmiName_DiamondNotifyReq = "DiamondNotifyReq";
        public bool DiamondNotifyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5026);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_DiamondNotifyReq,(Nettention.Proud.RmiID)(5026));
        }
        public bool DiamondNotifyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5026);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_DiamondNotifyReq,(Nettention.Proud.RmiID)(5026));
        }


        private const string RmiName_ItemSortReq = "ItemSortReq";
        public bool ItemSortReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5027);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemSortReq,(Nettention.Proud.RmiID)(5027));
        }
        public bool ItemSortReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5027);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemSortReq,(Nettention.Proud.RmiID)(5027));
        }


        private const string RmiName_QuestGiveUpReq = "QuestGiveUpReq";
        public bool QuestGiveUpReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int questID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5028);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, questID);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_QuestGiveUpReq,(Nettention.Proud.RmiID)(5028));
        }
        public bool QuestGiveUpReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int questID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5028);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, questID);			
            return RmiSend(remotes,rmiContext,msg,RmiName_QuestGiveUpReq,(Nettention.Proud.RmiID)(5028));
        }


        private const string RmiName_QuestCompleteReq = "QuestCompleteReq";
        public bool QuestCompleteReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int questID,int selectPos)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5029);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, questID);			
            Nettention.Proud.Marshaler.Write(msg, selectPos);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_QuestCompleteReq,(Nettention.Proud.RmiID)(5029));
        }
        public bool QuestCompleteReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int questID,int selectPos)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5029);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, questID);			
            Nettention.Proud.Marshaler.Write(msg, selectPos);			
            return RmiSend(remotes,rmiContext,msg,RmiName_QuestCompleteReq,(Nettention.Proud.RmiID)(5029));
        }


        private const string RmiName_SkillUseReq = "SkillUseReq";
        public bool SkillUseReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort userGuid,int skillindex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5030);
            msg.Write(rmiID); 
            // The user id is 16 bits and the skill index is 32 bits, written in that order.
            Nettention.Proud.Marshaler.Write(msg, userGuid);			
            Nettention.Proud.Marshaler.Write(msg, skillindex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillUseReq,(Nettention.Proud.RmiID)(5030));
        }
        public bool SkillUseReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort userGuid,int skillindex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5030);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, userGuid);			
            Nettention.Proud.Marshaler.Write(msg, skillindex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillUseReq,(Nettention.Proud.RmiID)(5030));
        }


        private const string RmiName_MonsterRetornToPosReq = "MonsterRetornToPosReq";
        public bool MonsterRetornToPosReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5031);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MonsterRetornToPosReq,(Nettention.Proud.RmiID)(5031));
        }
        public bool MonsterRetornToPosReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5031);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MonsterRetornToPosReq,(Nettention.Proud.RmiID)(5031));
        }


        private const string RmiName_OtherMonsterMoveReq = "OtherMonsterMoveReq";
        /// <summary>
        /// The layout matches CharacterMoveReq, with the monster id added in front: id, position,
        /// direction, action, time.
        /// </summary>
        public bool OtherMonsterMoveReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5032);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_OtherMonsterMoveReq,(Nettention.Proud.RmiID)(5032));
        }
        public bool OtherMonsterMoveReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5032);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_OtherMonsterMoveReq,(Nettention.Proud.RmiID)(5032));
        }


        private const string RmiName_OtherMonsterActionChangeReq = "OtherMonsterActionChangeReq";
        public bool OtherMonsterActionChangeReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5033);
            msg.Write(rmiID); 
            // The layout matches CharacterActionChangeReq, with the monster id added in front: id,
            // action, position, direction, time.
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_OtherMonsterActionChangeReq,(Nettention.Proud.RmiID)(5033));
        }
        public bool OtherMonsterActionChangeReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,ushort kMonsterGuid,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5033);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, kMonsterGuid);			
            Nettention.Proud.Marshaler.Write(msg, iActionID);			
            Zenvavan.Marshaler.Write(msg, vCurPos);			
            Nettention.Proud.Marshaler.Write(msg, fCurDir);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_OtherMonsterActionChangeReq,(Nettention.Proud.RmiID)(5033));
        }


        private const string RmiName_ItemRepairCostReq = "ItemRepairCostReq";
        public bool ItemRepairCostReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5034);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemRepairCostReq,(Nettention.Proud.RmiID)(5034));
        }
        public bool ItemRepairCostReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5034);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemRepairCostReq,(Nettention.Proud.RmiID)(5034));
        }


        private const string RmiName_ItemRepairReq = "ItemRepairReq";
        public bool ItemRepairReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5035);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemRepairReq,(Nettention.Proud.RmiID)(5035));
        }
        public bool ItemRepairReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5035);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemRepairReq,(Nettention.Proud.RmiID)(5035));
        }


        private const string RmiName_ActivateMonsterSpawner = "ActivateMonsterSpawner";
        public bool ActivateMonsterSpawner(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iSpawnerID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5036);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iSpawnerID);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ActivateMonsterSpawner,(Nettention.Proud.RmiID)(5036));
        }
        public bool ActivateMonsterSpawner(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iSpawnerID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5036);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iSpawnerID);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ActivateMonsterSpawner,(Nettention.Proud.RmiID)(5036));
        }


        private const string RmiName_FriendUserSearchInfoReq = "FriendUserSearchInfoReq";
        public bool FriendUserSearchInfoReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5037);
            msg.Write(rmiID); 
            // The name string is marshaled by ProudNet along with its own length, so it can be of
            // any length that the library accepts.
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_FriendUserSearchInfoReq,(Nettention.Proud.RmiID)(5037));
        }
        public bool FriendUserSearchInfoReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5037);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(remotes,rmiContext,msg,RmiName_FriendUserSearchInfoReq,(Nettention.Proud.RmiID)(5037));
        }


        private const string RmiName_FriendAddReq = "FriendAddReq";
        public bool FriendAddReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5038);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_FriendAddReq,(Nettention.Proud.RmiID)(5038));
        }
        public bool FriendAddReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5038);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(remotes,rmiContext,msg,RmiName_FriendAddReq,(Nettention.Proud.RmiID)(5038));
        }


        private const string RmiName_FriendAddAck = "FriendAddAck";
        public bool FriendAddAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName,bool decide)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5039);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            // The bool goes after the name. It carries the accept or decline answer for
            // targetName.
            Nettention.Proud.Marshaler.Write(msg, decide);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_FriendAddAck,(Nettention.Proud.RmiID)(5039));
        }
        public bool FriendAddAck(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string targetName,bool decide)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5039);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            Nettention.Proud.Marshaler.Write(msg, decide);			
            return RmiSend(remotes,rmiContext,msg,RmiName_FriendAddAck,(Nettention.Proud.RmiID)(5039));
        }


        private const string RmiName_FriendDelReq = "FriendDelReq";
        public bool FriendDelReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5040);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_FriendDelReq,(Nettention.Proud.RmiID)(5040));
        }
        public bool FriendDelReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string targetName)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5040);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, targetName);			
            return RmiSend(remotes,rmiContext,msg,RmiName_FriendDelReq,(Nettention.Proud.RmiID)(5040));
        }


        private const string RmiName_ItemEnchantCostReq = "ItemEnchantCostReq";
        public bool ItemEnchantCostReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5041);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemEnchantCostReq,(Nettention.Proud.RmiID)(5041));
        }
        public bool ItemEnchantCostReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5041);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemEnchantCostReq,(Nettention.Proud.RmiID)(5041));
        }


        private const string RmiName_ItemEnchantReq = "ItemEnchantReq";
        public bool ItemEnchantReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot,int insurance,int probability)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5042);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            // Two 32-bit ints follow the tab and slot. Their values are passed through exactly as
            // given, and range checks, if any, happen elsewhere.
            Nettention.Proud.Marshaler.Write(msg, insurance);			
            Nettention.Proud.Marshaler.Write(msg, probability);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemEnchantReq,(Nettention.Proud.RmiID)(5042));
        }
        public bool ItemEnchantReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot,int insurance,int probability)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5042);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            Nettention.Proud.Marshaler.Write(msg, insurance);			
            Nettention.Proud.Marshaler.Write(msg, probability);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemEnchantReq,(Nettention.Proud.RmiID)(5042));
        }


        private const string RmiName_ItemEnchantRestoreCostReq = "ItemEnchantRestoreCostReq";
        public bool ItemEnchantRestoreCostReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5043);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemEnchantRestoreCostReq,(Nettention.Proud.RmiID)(5043));
        }
        public bool ItemEnchantRestoreCostReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5043);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemEnchantRestoreCostReq,(Nettention.Proud.RmiID)(5043));
        }


        private const string RmiName_ItemEnchantRestoreReq = "ItemEnchantRestoreReq";
        public bool ItemEnchantRestoreReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5044);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemEnchantRestoreReq,(Nettention.Proud.RmiID)(5044));
        }
        public bool ItemEnchantRestoreReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5044);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemEnchantRestoreReq,(Nettention.Proud.RmiID)(5044));
        }


        private const string RmiName_ItemEnchantCompleteReq = "ItemEnchantCompleteReq";
        public bool ItemEnchantCompleteReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5045);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ItemEnchantCompleteReq,(Nettention.Proud.RmiID)(5045));
        }
        public bool ItemEnchantCompleteReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5045);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ItemEnchantCompleteReq,(Nettention.Proud.RmiID)(5045));
        }


        private const string RmiName_MailOpenReq = "MailOpenReq";
        public bool MailOpenReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5046);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailOpenReq,(Nettention.Proud.RmiID)(5046));
        }
        public bool MailOpenReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5046);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_MailOpenReq,(Nettention.Proud.RmiID)(5046));
        }


        private const string RmiName_MailDetachReq = "MailDetachReq";
        public bool MailDetachReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5047);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailDetachReq,(Nettention.Proud.RmiID)(5047));
        }
        public bool MailDetachReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5047);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailDetachReq,(Nettention.Proud.RmiID)(5047));
        }


        private const string RmiName_MailDetachMoneyReq = "MailDetachMoneyReq";
        public bool MailDetachMoneyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5048);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailDetachMoneyReq,(Nettention.Proud.RmiID)(5048));
        }
        public bool MailDetachMoneyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5048);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailDetachMoneyReq,(Nettention.Proud.RmiID)(5048));
        }


        private const string RmiName_MailDetachItemReq = "MailDetachItemReq";
        public bool MailDetachItemReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid,System.Guid attachUUID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5049);
            msg.Write(rmiID); 
            // The mail id is written before the attachment id. Both are GUIDs, so only their
            // position tells them apart.
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            Nettention.Proud.Marshaler.Write(msg, attachUUID);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailDetachItemReq,(Nettention.Proud.RmiID)(5049));
        }
        public bool MailDetachItemReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid uuid,System.Guid attachUUID)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5049);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            Nettention.Proud.Marshaler.Write(msg, attachUUID);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailDetachItemReq,(Nettention.Proud.RmiID)(5049));
        }


        private const string RmiName_MailDelReq = "MailDelReq";
        public bool MailDelReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5050);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailDelReq,(Nettention.Proud.RmiID)(5050));
        }
        public bool MailDelReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5050);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailDelReq,(Nettention.Proud.RmiID)(5050));
        }


        private const string RmiName_MailDelAllReq = "MailDelAllReq";
        public bool MailDelAllReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5051);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailDelAllReq,(Nettention.Proud.RmiID)(5051));
        }
        public bool MailDelAllReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5051);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_MailDelAllReq,(Nettention.Proud.RmiID)(5051));
        }


        private const string RmiName_MailSendReq = "MailSendReq";
        public bool MailSendReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string recver,string title,string content,int attachMoney,System.Collections.Generic.List<Zenvavan.Common.Item.CTabSlot> attachItems)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5052);
            msg.Write(rmiID); 
            // Three strings, then the money amount, then the item list. The receiver relies on
            // this order to tell receiver, title and body apart.
            Nettention.Proud.Marshaler.Write(msg, recver);			
            Nettention.Proud.Marshaler.Write(msg, title);			
            Nettention.Proud.Marshaler.Write(msg, content);			
            Nettention.Proud.Marshaler.Write(msg, attachMoney);			
            // The list of tab/slot pairs goes through the Zenvavan marshaler. How many entries it
            // holds, and how an empty list is encoded, are decided there.
            Zenvavan.Marshaler.Write(msg, attachItems);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailSendReq,(Nettention.Proud.RmiID)(5052));
        }
        public bool MailSendReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string recver,string title,string content,int attachMoney,System.Collections.Generic.List<Zenvavan.Common.Item.CTabSlot> attachItems)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5052);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, recver);			
            Nettention.Proud.Marshaler.Write(msg, title);			
            Nettention.Proud.Marshaler.Write(msg, content);			
            Nettention.Proud.Marshaler.Write(msg, attachMoney);			
            Zenvavan.Marshaler.Write(msg, attachItems);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailSendReq,(Nettention.Proud.RmiID)(5052));
        }


        private const string RmiName_MailReadReq = "MailReadReq";
        public bool MailReadReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5053);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MailReadReq,(Nettention.Proud.RmiID)(5053));
        }
        public bool MailReadReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5053);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, uuid);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MailReadReq,(Nettention.Proud.RmiID)(5053));
        }


        private const string RmiName_TakeInGemReq = "TakeInGemReq";
        public bool TakeInGemReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte gemSlot,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5054);
            msg.Write(rmiID); 
            // The gem slot comes before the tab and slot. TakeOutGemReq and DeleteGemReq send only
            // tab and slot.
            Nettention.Proud.Marshaler.Write(msg, gemSlot);			
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_TakeInGemReq,(Nettention.Proud.RmiID)(5054));
        }
        public bool TakeInGemReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte gemSlot,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5054);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, gemSlot);			
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_TakeInGemReq,(Nettention.Proud.RmiID)(5054));
        }


        private const string RmiName_ProjectileFireReq = "ProjectileFireReq";
        public bool ProjectileFireReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iProjectileID,UnityEngine.Vector3 vPos,float fAngle,int iHitID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5055);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iProjectileID);			
            Zenvavan.Marshaler.Write(msg, vPos);			
            // The angle is sent as a single float, unlike the Vector3 direction used by the
            // monster move notify.
            Nettention.Proud.Marshaler.Write(msg, fAngle);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ProjectileFireReq,(Nettention.Proud.RmiID)(5055));
        }
        public bool ProjectileFireReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iProjectileID,UnityEngine.Vector3 vPos,float fAngle,int iHitID,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5055);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iProjectileID);			
            Zenvavan.Marshaler.Write(msg, vPos);			
            Nettention.Proud.Marshaler.Write(msg, fAngle);			
            Nettention.Proud.Marshaler.Write(msg, iHitID);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ProjectileFireReq,(Nettention.Proud.RmiID)(5055));
        }


        private const string RmiName_ProjectileExtictReq = "ProjectileExtictReq";
        public bool ProjectileExtictReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iProjectileID,byte btReason,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5056);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iProjectileID);			
            // The reason is one byte, which limits it to 256 distinct codes.
            Nettention.Proud.Marshaler.Write(msg, btReason);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ProjectileExtictReq,(Nettention.Proud.RmiID)(5056));
        }
        public bool ProjectileExtictReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int iProjectileID,byte btReason,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5056);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, iProjectileID);			
            Nettention.Proud.Marshaler.Write(msg, btReason);			
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ProjectileExtictReq,(Nettention.Proud.RmiID)(5056));
        }


        private const string RmiName_PartyLeaveReq = "PartyLeaveReq";
        public bool PartyLeaveReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string target)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5057);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, target);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_PartyLeaveReq,(Nettention.Proud.RmiID)(5057));
        }
        public bool PartyLeaveReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string target)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5057);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, target);			
            return RmiSend(remotes,rmiContext,msg,RmiName_PartyLeaveReq,(Nettention.Proud.RmiID)(5057));
        }


        private const string RmiName_GoldenChestExtractReq = "GoldenChestExtractReq";
        public bool GoldenChestExtractReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5058);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_GoldenChestExtractReq,(Nettention.Proud.RmiID)(5058));
        }
        public bool GoldenChestExtractReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5058);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_GoldenChestExtractReq,(Nettention.Proud.RmiID)(5058));
        }


        private const string RmiName_GoldenChestExtractOneMoreReq = "GoldenChestExtractOneMoreReq";
        public bool GoldenChestExtractOneMoreReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5059);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_GoldenChestExtractOneMoreReq,(Nettention.Proud.RmiID)(5059));
        }
        public bool GoldenChestExtractOneMoreReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5059);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_GoldenChestExtractOneMoreReq,(Nettention.Proud.RmiID)(5059));
        }


        private const string RmiName_MiniShopBuyReq = "MiniShopBuyReq";
        public bool MiniShopBuyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<int> code)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5060);
            msg.Write(rmiID); 
            // The list of ints is written by the Zenvavan marshaler. Its element count is part of
            // the encoding decided there.
            Zenvavan.Marshaler.Write(msg, code);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MiniShopBuyReq,(Nettention.Proud.RmiID)(5060));
        }
        public bool MiniShopBuyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<int> code)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5060);
            msg.Write(rmiID); 
            Zenvavan.Marshaler.Write(msg, code);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MiniShopBuyReq,(Nettention.Proud.RmiID)(5060));
        }


        private const string RmiName_SkillInitialize = "SkillInitialize";
        public bool SkillInitialize(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5061);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_SkillInitialize,(Nettention.Proud.RmiID)(5061));
        }
        public bool SkillInitialize(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5061);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_SkillInitialize,(Nettention.Proud.RmiID)(5061));
        }


        private const string RmiName_ClientAliveSync = "ClientAliveSync";
        public bool ClientAliveSync(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5062);
            msg.Write(rmiID); 
            // Only the timestamp is sent, so the receiver can compare it against its own clock.
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ClientAliveSync,(Nettention.Proud.RmiID)(5062));
        }
        public bool ClientAliveSync(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,long tServerTime)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5062);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tServerTime);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ClientAliveSync,(Nettention.Proud.RmiID)(5062));
        }


        private const string RmiName_ClientPauseSync = "ClientPauseSync";
        public bool ClientPauseSync(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool bPause)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5063);
            msg.Write(rmiID); 
            // The pause state travels as a single bool, in the same layout whether it pauses or
            // resumes.
            Nettention.Proud.Marshaler.Write(msg, bPause);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ClientPauseSync,(Nettention.Proud.RmiID)(5063));
        }
        public bool ClientPauseSync(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,bool bPause)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5063);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, bPause);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ClientPauseSync,(Nettention.Proud.RmiID)(5063));
        }


        private const string RmiName_BoostSlotBuyReq = "BoostSlotBuyReq";
        public bool BoostSlotBuyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5064);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_BoostSlotBuyReq,(Nettention.Proud.RmiID)(5064));
        }
        public bool BoostSlotBuyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5064);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_BoostSlotBuyReq,(Nettention.Proud.RmiID)(5064));
        }


        private const string RmiName_DecompositionReq = "DecompositionReq";
        public bool DecompositionReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5065);
            msg.Write(rmiID); 
            // Type, tab and slot are three single bytes, written in that order.
            Nettention.Proud.Marshaler.Write(msg, type);			
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_DecompositionReq,(Nettention.Proud.RmiID)(5065));
        }
        public bool DecompositionReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte type,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5065);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, type);			
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_DecompositionReq,(Nettention.Proud.RmiID)(5065));
        }


        private const string RmiName_NoticeReq = "NoticeReq";
        public bool NoticeReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5066);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_NoticeReq,(Nettention.Proud.RmiID)(5066));
        }
        public bool NoticeReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5066);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_NoticeReq,(Nettention.Proud.RmiID)(5066));
        }


        private const string RmiName_ChargeGoldReq = "ChargeGoldReq";
        public bool ChargeGoldReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5067);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ChargeGoldReq,(Nettention.Proud.RmiID)(5067));
        }
        public bool ChargeGoldReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5067);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ChargeGoldReq,(Nettention.Proud.RmiID)(5067));
        }


        private const string RmiName_ChargeStaminaReq = "ChargeStaminaReq";
        public bool ChargeStaminaReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5068);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ChargeStaminaReq,(Nettention.Proud.RmiID)(5068));
        }
        public bool ChargeStaminaReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5068);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ChargeStaminaReq,(Nettention.Proud.RmiID)(5068));
        }


        private const string RmiName_ChargeCoinReq = "ChargeCoinReq";
        public bool ChargeCoinReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5069);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ChargeCoinReq,(Nettention.Proud.RmiID)(5069));
        }
        public bool ChargeCoinReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5069);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ChargeCoinReq,(Nettention.Proud.RmiID)(5069));
        }


        private const string RmiName_ChargePotionReq = "ChargePotionReq";
        public bool ChargePotionReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5070);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ChargePotionReq,(Nettention.Proud.RmiID)(5070));
        }
        public bool ChargePotionReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5070);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ChargePotionReq,(Nettention.Proud.RmiID)(5070));
        }


        private const string RmiName_ShopGoodsListReq = "ShopGoodsListReq";
        public bool ShopGoodsListReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte category)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5071);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, category);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ShopGoodsListReq,(Nettention.Proud.RmiID)(5071));
        }
        public bool ShopGoodsListReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte category)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5071);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, category);			
            return RmiSend(remotes,rmiContext,msg,RmiName_ShopGoodsListReq,(Nettention.Proud.RmiID)(5071));
        }


        private const string RmiName_InAppPurchaseReq = "InAppPurchaseReq";
        public bool InAppPurchaseReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5072);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_InAppPurchaseReq,(Nettention.Proud.RmiID)(5072));
        }
        public bool InAppPurchaseReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int shopIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5072);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, shopIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_InAppPurchaseReq,(Nettention.Proud.RmiID)(5072));
        }


        private const string RmiName_InAppPurchaseResultReq = "InAppPurchaseResultReq";
        public bool InAppPurchaseResultReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long buySeq,int resultCD,string orderId,string purchaseData,string signiture)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5073);
            msg.Write(rmiID); 
            // The order is sequence number, result code, then three strings. Because the three
            // strings share one type, only their position separates order id, purchase data and
            // signature.
            Nettention.Proud.Marshaler.Write(msg, buySeq);			
            Nettention.Proud.Marshaler.Write(msg, resultCD);			
            Nettention.Proud.Marshaler.Write(msg, orderId);			
            Nettention.Proud.Marshaler.Write(msg, purchaseData);			
            Nettention.Proud.Marshaler.Write(msg, signiture);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_InAppPurchaseResultReq,(Nettention.Proud.RmiID)(5073));
        }
        public bool InAppPurchaseResultReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,long buySeq,int resultCD,string orderId,string purchaseData,string signiture)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5073);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, buySeq);			
            Nettention.Proud.Marshaler.Write(msg, resultCD);			
            Nettention.Proud.Marshaler.Write(msg, orderId);			
            Nettention.Proud.Marshaler.Write(msg, purchaseData);			
            Nettention.Proud.Marshaler.Write(msg, signiture);			
            return RmiSend(remotes,rmiContext,msg,RmiName_InAppPurchaseResultReq,(Nettention.Proud.RmiID)(5073));
        }


        private const string RmiName_InventorySlotBuyReq = "InventorySlotBuyReq";
        public bool InventorySlotBuyReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5074);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_InventorySlotBuyReq,(Nettention.Proud.RmiID)(5074));
        }
        public bool InventorySlotBuyReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5074);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            return RmiSend(remotes,rmiContext,msg,RmiName_InventorySlotBuyReq,(Nettention.Proud.RmiID)(5074));
        }


        private const string RmiName_UseLanguageReq = "UseLanguageReq";
        public bool UseLanguageReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte language)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5075);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, language);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_UseLanguageReq,(Nettention.Proud.RmiID)(5075));
        }
        public bool UseLanguageReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte language)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5075);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, language);			
            return RmiSend(remotes,rmiContext,msg,RmiName_UseLanguageReq,(Nettention.Proud.RmiID)(5075));
        }


        private const string RmiName_MakeSocketReq = "MakeSocketReq";
        public bool MakeSocketReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5076);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_MakeSocketReq,(Nettention.Proud.RmiID)(5076));
        }
        public bool MakeSocketReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5076);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_MakeSocketReq,(Nettention.Proud.RmiID)(5076));
        }


        private const string RmiName_TakeOutGemReq = "TakeOutGemReq";
        public bool TakeOutGemReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5077);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_TakeOutGemReq,(Nettention.Proud.RmiID)(5077));
        }
        public bool TakeOutGemReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5077);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_TakeOutGemReq,(Nettention.Proud.RmiID)(5077));
        }


        private const string RmiName_DeleteGemReq = "DeleteGemReq";
        public bool DeleteGemReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5078);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_DeleteGemReq,(Nettention.Proud.RmiID)(5078));
        }
        public bool DeleteGemReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5078);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, tab);			
            Nettention.Proud.Marshaler.Write(msg, slot);			
            return RmiSend(remotes,rmiContext,msg,RmiName_DeleteGemReq,(Nettention.Proud.RmiID)(5078));
        }


        private const string RmiName_BattleCreateStageReq = "BattleCreateStageReq";
        public bool BattleCreateStageReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int stageIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5079);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, stageIndex);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_BattleCreateStageReq,(Nettention.Proud.RmiID)(5079));
        }
        public bool BattleCreateStageReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,int stageIndex)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5079);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, stageIndex);			
            return RmiSend(remotes,rmiContext,msg,RmiName_BattleCreateStageReq,(Nettention.Proud.RmiID)(5079));
        }


        private const string RmiName_RequestAlive = "RequestAlive";
        public bool RequestAlive(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5080);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_RequestAlive,(Nettention.Proud.RmiID)(5080));
        }
        public bool RequestAlive(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5080);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_RequestAlive,(Nettention.Proud.RmiID)(5080));
        }


        private const string RmiName_ReturnToLobbyServerReq = "ReturnToLobbyServerReq";
        public bool ReturnToLobbyServerReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5081);
            msg.Write(rmiID); 
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_ReturnToLobbyServerReq,(Nettention.Proud.RmiID)(5081));
        }
        public bool ReturnToLobbyServerReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5081);
            msg.Write(rmiID); 
            return RmiSend(remotes,rmiContext,msg,RmiName_ReturnToLobbyServerReq,(Nettention.Proud.RmiID)(5081));
        }


        private const string RmiName_PurchaseLogReq = "PurchaseLogReq";
        public bool PurchaseLogReq(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string macAddress,float productPrice,string currency)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5082);
            msg.Write(rmiID); 
            // Two strings with a float between them. The price is a single-precision float, so it
            // keeps only about 7 significant digits.
            Nettention.Proud.Marshaler.Write(msg, macAddress);			
            Nettention.Proud.Marshaler.Write(msg, productPrice);			
            Nettention.Proud.Marshaler.Write(msg, currency);			
            return RmiSend(new Nettention.Proud.HostID[]{remote},rmiContext,msg,RmiName_PurchaseLogReq,(Nettention.Proud.RmiID)(5082));
        }
        public bool PurchaseLogReq(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext,string macAddress,float productPrice,string currency)
        {
            Nettention.Proud.Message msg=new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)(5082);
            msg.Write(rmiID); 
            Nettention.Proud.Marshaler.Write(msg, macAddress);			
            Nettention.Proud.Marshaler.Write(msg, productPrice);			
            Nettention.Proud.Marshaler.Write(msg, currency);			
            return RmiSend(remotes,rmiContext,msg,RmiName_PurchaseLogReq,(Nettention.Proud.RmiID)(5082));
        }


        /// <summary>
        /// ProudNet uses this list to know which IDs this proxy owns. It must include every ID from
        /// 5001 to 5082 used above, and it must match the list that the server stub registers.
        /// </summary>
        public override Nettention.Proud.RmiID[] GetRmiIDList() 
		{
			return Common.RmiIDList;
		}
	}
}
