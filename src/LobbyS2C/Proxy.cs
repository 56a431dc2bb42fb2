/*
 * Sends remote-call messages through ProudNet's RmiProxy. Each method builds a new Message and
 * writes that message's RmiID, taken from Common, before anything else. It then writes the
 * arguments in parameter order and hands the message to the inherited RmiSend, along with the same
 * id and a matching RmiName constant. Messages come in pairs of overloads. The single-HostID form
 * wraps its host in a one-element array, while the HostID[] form passes the caller's array
 * through, so both forms write the same bytes. The class keeps no state of its own between calls,
 * and each method returns RmiSend's bool unchanged.
 */
using Nettention.Proud;
namespace LobbyS2C
{
    internal partial class Proxy : RmiProxy
    {
        // QuestCompleteListNotify
        public bool QuestCompleteListNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Quest.CChunkQuestComplete questCompleteList)
        {
            // marshal
            Message __msg=new Message();
            // Common.QuestCompleteListNotify supplies the id that both heads the message and is
            // passed again to RmiSend. The receiver picks its handler by this value, so both ends
            // must agree on it.
            RmiID __id=Common.QuestCompleteListNotify;
            // The id is written before any argument so the receiver can read it first and then
            // know how to read the rest. Writing an argument ahead of it would shift every field
            // the receiver expects.
            __msg.Write((RmiID)__id); 
            // Custom game types go through Zenvavan.Marshaler, while plain ints and bytes below go
            // through Nettention.Proud.Marshaler. The receiver must use the matching reader for
            // each field, or the byte stream falls out of step.
            Zenvavan.Marshaler.Write(__msg, questCompleteList); 

            // A one-element array lets the single-host overload use the same RmiSend call as the
            // array overload. The array is created on every call, so nothing is kept between
            // sends.
            HostID[] __hostArray = new HostID [1]; 
            // No check is made on remote here; whatever host id the caller gives becomes the only
            // target.
            __hostArray[0] = remote; 
            // RmiSend receives the hosts, the context, the built message, a name constant and the
            // id a second time. Its bool is returned unchanged, so the caller sees exactly what
            // RmiSend reports.
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_QuestCompleteListNotify,(RmiID)__id); 
        } 
 
        /// <summary>
        /// Array overload: it builds the message once for every host in remotes instead of once per
        /// host. An empty array is passed on without a check in this method.
        /// </summary>
        public bool QuestCompleteListNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Quest.CChunkQuestComplete questCompleteList)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.QuestCompleteListNotify;
            __msg.Write((RmiID)__id); 
            // Both overloads must write identical bytes. Otherwise a receiver would decode the
            // same message differently depending on how it was addressed.
            Zenvavan.Marshaler.Write(__msg, questCompleteList); 

            // No one-element array is built here; the caller's array goes to RmiSend as given.
            return RmiSend(remotes, rmiContext, __msg,RmiName_QuestCompleteListNotify,(RmiID)__id); 
        } 
 


        // QuestAcceptAck
        public bool QuestAcceptAck(HostID remote, RmiContext rmiContext, Zenvavan.Common.Quest.CQuest questInfo)
        {
            // marshal
            Message __msg=new Message();
            // QuestAcceptAck and QuestProgressNotify both carry a single CQuest, so only this id
            // tells the receiver which handler to run.
            RmiID __id=Common.QuestAcceptAck;
            __msg.Write((RmiID)__id); 
            // CQuest is written whole by Zenvavan.Marshaler. Any change to that writer's layout
            // shifts this message and QuestProgressNotify alike.
            Zenvavan.Marshaler.Write(__msg, questInfo); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            // Like every single-host method here, it returns RmiSend's result rather than checking
            // it.
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_QuestAcceptAck,(RmiID)__id); 
        } 
 
        public bool QuestAcceptAck(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Quest.CQuest questInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.QuestAcceptAck;
            __msg.Write((RmiID)__id); 
            // The array form writes CQuest the same way as the single-host form, so a layout
            // change affects both overloads at once.
            Zenvavan.Marshaler.Write(__msg, questInfo); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_QuestAcceptAck,(RmiID)__id); 
        } 
 


        // QuestGiveUpAck
        public bool QuestGiveUpAck(HostID remote, RmiContext rmiContext, int questID)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.QuestGiveUpAck;
            __msg.Write((RmiID)__id); 
            // questID is a plain int written through Nettention.Proud.Marshaler. The receiver must
            // read it back as an int with that library's reader, not the Zenvavan one.
            Nettention.Proud.Marshaler.Write(__msg, questID); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_QuestGiveUpAck,(RmiID)__id); 
        } 
 
        public bool QuestGiveUpAck(HostID[] remotes, RmiContext rmiContext, int questID)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.QuestGiveUpAck;
            __msg.Write((RmiID)__id); 
            // The message holds only the id and this int, so any quest data the receiver needs
            // must come from elsewhere.
            Nettention.Proud.Marshaler.Write(__msg, questID); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_QuestGiveUpAck,(RmiID)__id); 
        } 
 


        // QuestProgressNotify
        public bool QuestProgressNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Quest.CQuest questInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.QuestProgressNotify;
            __msg.Write((RmiID)__id); 
            // The payload type matches QuestAcceptAck, so one CQuest reader on the receiver can
            // serve both messages.
            Zenvavan.Marshaler.Write(__msg, questInfo); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_QuestProgressNotify,(RmiID)__id); 
        } 
 
        public bool QuestProgressNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Quest.CQuest questInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.QuestProgressNotify;
            __msg.Write((RmiID)__id); 
            // The array overload lets one progress update go to several hosts at once, with a
            // single marshal step.
            Zenvavan.Marshaler.Write(__msg, questInfo); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_QuestProgressNotify,(RmiID)__id); 
        } 
 


        // QuestCompleteAck
        public bool QuestCompleteAck(HostID remote, RmiContext rmiContext, int questID)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.QuestCompleteAck;
            __msg.Write((RmiID)__id); 
            // Unlike QuestAcceptAck, completion sends only the quest's int id and no CQuest
            // object.
            Nettention.Proud.Marshaler.Write(__msg, questID); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_QuestCompleteAck,(RmiID)__id); 
        } 
 
        public bool QuestCompleteAck(HostID[] remotes, RmiContext rmiContext, int questID)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.QuestCompleteAck;
            __msg.Write((RmiID)__id); 
            // This keeps the same single-int layout as QuestGiveUpAck; the two differ only in
            // their RmiID.
            Nettention.Proud.Marshaler.Write(__msg, questID); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_QuestCompleteAck,(RmiID)__id); 
        } 
 


        // StatNotify
        public bool StatNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Character.CStatInfo statInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.StatNotify;
            __msg.Write((RmiID)__id); 
            // CStatInfo is written as one block by Zenvavan.Marshaler. Any field added to it changes
            // the layout of this message too.
            Zenvavan.Marshaler.Write(__msg, statInfo); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_StatNotify,(RmiID)__id); 
        } 
 
        public bool StatNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Character.CStatInfo statInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.StatNotify;
            __msg.Write((RmiID)__id); 
            // The array form writes CStatInfo through the same writer, so both overloads change
            // together if its layout does.
            Zenvavan.Marshaler.Write(__msg, statInfo); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_StatNotify,(RmiID)__id); 
        } 
 


        // SkillInfoNotify
        public bool SkillInfoNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Skill.CChunkSkill skillInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillInfoNotify;
            __msg.Write((RmiID)__id); 
            // CChunkSkill goes as one value through Zenvavan.Marshaler, so the message holds
            // nothing after it. Any count or list inside the chunk is that writer's concern.
            Zenvavan.Marshaler.Write(__msg, skillInfo); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_SkillInfoNotify,(RmiID)__id); 
        } 
 
        public bool SkillInfoNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Skill.CChunkSkill skillInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillInfoNotify;
            __msg.Write((RmiID)__id); 
            // Sending the same chunk to many hosts builds the message only once.
            Zenvavan.Marshaler.Write(__msg, skillInfo); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_SkillInfoNotify,(RmiID)__id); 
        } 
 


        // InventorySlotNotify
        public bool InventorySlotNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Item.CChunkInvenSlotCountInfo invenSlotInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.InventorySlotNotify;
            __msg.Write((RmiID)__id); 
            // The slot-count chunk is the only field, and it is written through Zenvavan.Marshaler
            // like the other chunk payloads.
            Zenvavan.Marshaler.Write(__msg, invenSlotInfo); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_InventorySlotNotify,(RmiID)__id); 
        } 
 
        public bool InventorySlotNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Item.CChunkInvenSlotCountInfo invenSlotInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.InventorySlotNotify;
            __msg.Write((RmiID)__id); 
            Zenvavan.Marshaler.Write(__msg, invenSlotInfo); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_InventorySlotNotify,(RmiID)__id); 
        } 
 


        // InventoryItemInfoNotify
        public bool InventoryItemInfoNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Item.CChunkItem itemInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.InventoryItemInfoNotify;
            __msg.Write((RmiID)__id); 
            // CChunkItem is a separate type from the single CItem used by ItemInsertNotify and
            // ItemUpdateNotify. The receiver must use the chunk reader for this id.
            Zenvavan.Marshaler.Write(__msg, itemInfo); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_InventoryItemInfoNotify,(RmiID)__id); 
        } 
 
        public bool InventoryItemInfoNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Item.CChunkItem itemInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.InventoryItemInfoNotify;
            __msg.Write((RmiID)__id); 
            Zenvavan.Marshaler.Write(__msg, itemInfo); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_InventoryItemInfoNotify,(RmiID)__id); 
        } 
 


        // AcquireExpNotify
        public bool AcquireExpNotify(HostID remote, RmiContext rmiContext, int curExp)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.AcquireExpNotify;
            __msg.Write((RmiID)__id); 
            // Only the int is carried, so the receiver gets the value as given, with no change
            // amount sent alongside it.
            Nettention.Proud.Marshaler.Write(__msg, curExp); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_AcquireExpNotify,(RmiID)__id); 
        } 
 
        public bool AcquireExpNotify(HostID[] remotes, RmiContext rmiContext, int curExp)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.AcquireExpNotify;
            __msg.Write((RmiID)__id); 
            Nettention.Proud.Marshaler.Write(__msg, curExp); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_AcquireExpNotify,(RmiID)__id); 
        } 
 


        // LevelUpNotify
        public bool LevelUpNotify(HostID remote, RmiContext rmiContext, int curLevel, byte remainSP)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.LevelUpNotify;
            __msg.Write((RmiID)__id); 
            // curLevel is written as an int and then remainSP as a byte. The receiver must read
            // them in that order and with those widths.
            Nettention.Proud.Marshaler.Write(__msg, curLevel); 
            // As a byte, remainSP can only hold 0 to 255, for example 255 fits but 256 will not
            // compile without a cast. SkillPointNotify sends remainSP as an int instead, so the
            // two messages need different reads.
            Nettention.Proud.Marshaler.Write(__msg, remainSP); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_LevelUpNotify,(RmiID)__id); 
        } 
 
        public bool LevelUpNotify(HostID[] remotes, RmiContext rmiContext, int curLevel, byte remainSP)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.LevelUpNotify;
            __msg.Write((RmiID)__id); 
            Nettention.Proud.Marshaler.Write(__msg, curLevel); 
            // The array form keeps the same int-then-byte order as the single-host form.
            Nettention.Proud.Marshaler.Write(__msg, remainSP); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_LevelUpNotify,(RmiID)__id); 
        } 
 


        // SkillAcquireNotify
        public bool SkillAcquireNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Skill.CSkill skillInfo, int iResultSP, Zenvavan.Common.Network.ReturnType eReturn)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillAcquireNotify;
            __msg.Write((RmiID)__id); 
            // The order is skill object, then iResultSP as int, then the result enum. Each field
            // uses the marshaler shown, and the receiver must mirror both order and marshaler.
            Zenvavan.Marshaler.Write(__msg, skillInfo); 
            Nettention.Proud.Marshaler.Write(__msg, iResultSP); 
            // The ReturnType enum is written last and through Zenvavan.Marshaler. The client can
            // therefore decode the skill and skill points before it learns whether the request
            // succeeded.
            Zenvavan.Marshaler.Write(__msg, eReturn); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_SkillAcquireNotify,(RmiID)__id); 
        } 
 
        public bool SkillAcquireNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Skill.CSkill skillInfo, int iResultSP, Zenvavan.Common.Network.ReturnType eReturn)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillAcquireNotify;
            __msg.Write((RmiID)__id); 
            Zenvavan.Marshaler.Write(__msg, skillInfo); 
            // iResultSP goes through the ProudNet writer even though the fields on either side use
            // Zenvavan.Marshaler.
            Nettention.Proud.Marshaler.Write(__msg, iResultSP); 
            Zenvavan.Marshaler.Write(__msg, eReturn); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_SkillAcquireNotify,(RmiID)__id); 
        } 
 


        // SkillEquipAck
        public bool SkillEquipAck(HostID remote, RmiContext rmiContext, int skillIndex, byte slot, Zenvavan.Common.Network.ReturnType eReturn)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillEquipAck;
            __msg.Write((RmiID)__id); 
            // The fields are skillIndex as int, slot as byte (0 to 255), then ReturnType through
            // Zenvavan.Marshaler. Three different writes in one message mean each read on the
            // receiver must match its writer exactly.
            Nettention.Proud.Marshaler.Write(__msg, skillIndex); 
            Nettention.Proud.Marshaler.Write(__msg, slot); 
            Zenvavan.Marshaler.Write(__msg, eReturn); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_SkillEquipAck,(RmiID)__id); 
        } 
 
        public bool SkillEquipAck(HostID[] remotes, RmiContext rmiContext, int skillIndex, byte slot, Zenvavan.Common.Network.ReturnType eReturn)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillEquipAck;
            __msg.Write((RmiID)__id); 
            // These are the same three writes as the single-host overload, in the same order.
            Nettention.Proud.Marshaler.Write(__msg, skillIndex); 
            Nettention.Proud.Marshaler.Write(__msg, slot); 
            Zenvavan.Marshaler.Write(__msg, eReturn); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_SkillEquipAck,(RmiID)__id); 
        } 
 


        // SkillUnEquipAck
        public bool SkillUnEquipAck(HostID remote, RmiContext rmiContext, int skillIndex, byte slot, Zenvavan.Common.Network.ReturnType eReturn)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillUnEquipAck;
            __msg.Write((RmiID)__id); 
            // SkillUnEquipAck has the same fields, types and order as SkillEquipAck, so only the
            // RmiID tells the two apart.
            Nettention.Proud.Marshaler.Write(__msg, skillIndex); 
            Nettention.Proud.Marshaler.Write(__msg, slot); 
            Zenvavan.Marshaler.Write(__msg, eReturn); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_SkillUnEquipAck,(RmiID)__id); 
        } 
 
        public bool SkillUnEquipAck(HostID[] remotes, RmiContext rmiContext, int skillIndex, byte slot, Zenvavan.Common.Network.ReturnType eReturn)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillUnEquipAck;
            __msg.Write((RmiID)__id); 
            Nettention.Proud.Marshaler.Write(__msg, skillIndex); 
            Nettention.Proud.Marshaler.Write(__msg, slot); 
            Zenvavan.Marshaler.Write(__msg, eReturn); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_SkillUnEquipAck,(RmiID)__id); 
        } 
 


        // SkillLevelUpAck
        public bool SkillLevelUpAck(HostID remote, RmiContext rmiContext, int skillIndex, int iResultSP, Zenvavan.Common.Network.ReturnType eReturn)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillLevelUpAck;
            __msg.Write((RmiID)__id); 
            // skillIndex and iResultSP are both ints written one after the other. The receiver can
            // tell them apart only by position, so swapping these two calls would swap their
            // meaning without any error.
            Nettention.Proud.Marshaler.Write(__msg, skillIndex); 
            Nettention.Proud.Marshaler.Write(__msg, iResultSP); 
            Zenvavan.Marshaler.Write(__msg, eReturn); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_SkillLevelUpAck,(RmiID)__id); 
        } 
 
        public bool SkillLevelUpAck(HostID[] remotes, RmiContext rmiContext, int skillIndex, int iResultSP, Zenvavan.Common.Network.ReturnType eReturn)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillLevelUpAck;
            __msg.Write((RmiID)__id); 
            // The array overload repeats that int order exactly.
            Nettention.Proud.Marshaler.Write(__msg, skillIndex); 
            Nettention.Proud.Marshaler.Write(__msg, iResultSP); 
            Zenvavan.Marshaler.Write(__msg, eReturn); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_SkillLevelUpAck,(RmiID)__id); 
        } 
 


        // ItemInsertNotify
        public bool ItemInsertNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Item.CItem itemInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ItemInsertNotify;
            __msg.Write((RmiID)__id); 
            // ItemInsertNotify and ItemUpdateNotify carry the same CItem payload, and the id alone
            // selects insert or update handling.
            Zenvavan.Marshaler.Write(__msg, itemInfo); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_ItemInsertNotify,(RmiID)__id); 
        } 
 
        public bool ItemInsertNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Item.CItem itemInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ItemInsertNotify;
            __msg.Write((RmiID)__id); 
            Zenvavan.Marshaler.Write(__msg, itemInfo); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_ItemInsertNotify,(RmiID)__id); 
        } 
 


        // ItemUpdateNotify
        public bool ItemUpdateNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Item.CItem itemInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ItemUpdateNotify;
            __msg.Write((RmiID)__id); 
            // The layout is the same as ItemInsertNotify, so a change to how CItem is written
            // alters both messages.
            Zenvavan.Marshaler.Write(__msg, itemInfo); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_ItemUpdateNotify,(RmiID)__id); 
        } 
 
        public bool ItemUpdateNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Item.CItem itemInfo)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ItemUpdateNotify;
            __msg.Write((RmiID)__id); 
            Zenvavan.Marshaler.Write(__msg, itemInfo); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_ItemUpdateNotify,(RmiID)__id); 
        } 
 


        // ItemRemoveNotify
        public bool ItemRemoveNotify(HostID remote, RmiContext rmiContext, byte tab, byte slot)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ItemRemoveNotify;
            __msg.Write((RmiID)__id); 
            // Removal is addressed by tab and slot, both bytes and each limited to 0 to 255. No
            // CItem is sent.
            Nettention.Proud.Marshaler.Write(__msg, tab); 
            Nettention.Proud.Marshaler.Write(__msg, slot); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_ItemRemoveNotify,(RmiID)__id); 
        } 
 
        public bool ItemRemoveNotify(HostID[] remotes, RmiContext rmiContext, byte tab, byte slot)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ItemRemoveNotify;
            __msg.Write((RmiID)__id); 
            // The tab is written before the slot in both overloads. Reversing them would make the
            // receiver clear a different position with no error raised.
            Nettention.Proud.Marshaler.Write(__msg, tab); 
            Nettention.Proud.Marshaler.Write(__msg, slot); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_ItemRemoveNotify,(RmiID)__id); 
        } 
 


        // ItemMoveAck
        public bool ItemMoveAck(HostID remote, RmiContext rmiContext, Zenvavan.Common.Item.CItem srcItem, Zenvavan.Common.Item.CItem desItem)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ItemMoveAck;
            __msg.Write((RmiID)__id); 
            // srcItem is written before desItem. Both have the same type and nothing in the bytes
            // marks which is which, so swapping these calls would make the receiver mistake one
            // for the other.
            Zenvavan.Marshaler.Write(__msg, srcItem); 
            Zenvavan.Marshaler.Write(__msg, desItem); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_ItemMoveAck,(RmiID)__id); 
        } 
 
        public bool ItemMoveAck(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Item.CItem srcItem, Zenvavan.Common.Item.CItem desItem)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ItemMoveAck;
            __msg.Write((RmiID)__id); 
            // The array form keeps the source-then-destination order.
            Zenvavan.Marshaler.Write(__msg, srcItem); 
            Zenvavan.Marshaler.Write(__msg, desItem); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_ItemMoveAck,(RmiID)__id); 
        } 
 


        // GameMoneyAck
        public bool GameMoneyAck(HostID remote, RmiContext rmiContext, int money)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.GameMoneyAck;
            __msg.Write((RmiID)__id); 
            // money is an int, so it can carry at most 2,147,483,647. A larger amount cannot be
            // expressed in this message.
            Nettention.Proud.Marshaler.Write(__msg, money); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_GameMoneyAck,(RmiID)__id); 
        } 
 
        public bool GameMoneyAck(HostID[] remotes, RmiContext rmiContext, int money)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.GameMoneyAck;
            __msg.Write((RmiID)__id); 
            Nettention.Proud.Marshaler.Write(__msg, money); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_GameMoneyAck,(RmiID)__id); 
        } 
 


        // DiamondNotifyAck
        public bool DiamondNotifyAck(HostID remote, RmiContext rmiContext, int diamond)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.DiamondNotifyAck;
            __msg.Write((RmiID)__id); 
            // diamond is also an int, with the same upper bound of 2,147,483,647 as money in
            // GameMoneyAck.
            Nettention.Proud.Marshaler.Write(__msg, diamond); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_DiamondNotifyAck,(RmiID)__id); 
        } 
 
        public bool DiamondNotifyAck(HostID[] remotes, RmiContext rmiContext, int diamond)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.DiamondNotifyAck;
            __msg.Write((RmiID)__id); 
            Nettention.Proud.Marshaler.Write(__msg, diamond); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_DiamondNotifyAck,(RmiID)__id); 
        } 
 


        // ChangeJobAck
        public bool ChangeJobAck(HostID remote, RmiContext rmiContext, int avatar, int weapon)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ChangeJobAck;
            __msg.Write((RmiID)__id); 
            // avatar is written before weapon, and both are ints. As with ItemMoveAck, only their
            // order tells them apart on the receiver.
            Nettention.Proud.Marshaler.Write(__msg, avatar); 
            Nettention.Proud.Marshaler.Write(__msg, weapon); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_ChangeJobAck,(RmiID)__id); 
        } 
 
        public bool ChangeJobAck(HostID[] remotes, RmiContext rmiContext, int avatar, int weapon)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ChangeJobAck;
            __msg.Write((RmiID)__id); 
            // ChangeAvatarNotify and ChangeWeaponNotify each send one of these two values alone,
            // under their own ids.
            Nettention.Proud.Marshaler.Write(__msg, avatar); 
            Nettention.Proud.Marshaler.Write(__msg, weapon); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_ChangeJobAck,(RmiID)__id); 
        } 
 


        // ChangeAvatarNotify
        public bool ChangeAvatarNotify(HostID remote, RmiContext rmiContext, int avatar)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ChangeAvatarNotify;
            __msg.Write((RmiID)__id); 
            // The message holds a single int after the id, which is the same layout as the avatar
            // part of ChangeJobAck but under a different RmiID.
            Nettention.Proud.Marshaler.Write(__msg, avatar); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_ChangeAvatarNotify,(RmiID)__id); 
        } 
 
        public bool ChangeAvatarNotify(HostID[] remotes, RmiContext rmiContext, int avatar)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ChangeAvatarNotify;
            __msg.Write((RmiID)__id); 
            Nettention.Proud.Marshaler.Write(__msg, avatar); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_ChangeAvatarNotify,(RmiID)__id); 
        } 
 


        // ChangeWeaponNotify
        public bool ChangeWeaponNotify(HostID remote, RmiContext rmiContext, int weapon)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ChangeWeaponNotify;
            __msg.Write((RmiID)__id); 
            // This has the same single-int layout as ChangeAvatarNotify, so the receiver tells
            // them apart only by id.
            Nettention.Proud.Marshaler.Write(__msg, weapon); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_ChangeWeaponNotify,(RmiID)__id); 
        } 
 
        public bool ChangeWeaponNotify(HostID[] remotes, RmiContext rmiContext, int weapon)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.ChangeWeaponNotify;
            __msg.Write((RmiID)__id); 
            Nettention.Proud.Marshaler.Write(__msg, weapon); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_ChangeWeaponNotify,(RmiID)__id); 
        } 
 


        // SkillPointNotify
        public bool SkillPointNotify(HostID remote, RmiContext rmiContext, int remainSP)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillPointNotify;
            __msg.Write((RmiID)__id); 
            // remainSP is an int here but a byte in LevelUpNotify, so the receiver must use an int
            // read for this message and a byte read for that one.
            Nettention.Proud.Marshaler.Write(__msg, remainSP); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_SkillPointNotify,(RmiID)__id); 
        } 
 
        public bool SkillPointNotify(HostID[] remotes, RmiContext rmiContext, int remainSP)
        {
            // marshal
            Message __msg=new Message();
            RmiID __id=Common.SkillPointNotify;
            __msg.Write((RmiID)__id); 
            // The array form keeps the int width.
            Nettention.Proud.Marshaler.Write(__msg, remainSP); 

            return RmiSend(remotes, rmiContext, __msg,RmiName_SkillPointNotify,(RmiID)__id); 
        } 
 


        // PartyAutoMatchAvailableStageAck
        public bool PartyAutoMatchAvailableStageAck(HostID remote, RmiContext rmiContext, Zenvavan.Common.Party.PartyStageList kStageList)
        {
            // marshal
            Message __msg=new Message();
            // Common.PartyAutoMatchAvailableStageAck gives the id checked by the receiver before
            // it reads the stage list.
            RmiID __id=Common.PartyAutoMatchAvailableStageAck;
            __msg.Write((RmiID)__id); 
            // PartyStageList goes through Zenvavan.Marshaler, so the client needs the matching reader
            // for that type to get the list back.
            Zenvavan.Marshaler.Write(__msg, kStageList); 

            HostID[] __hostArray = new HostID [1]; 
            __hostArray[0] = remote; 
            // As elsewhere, the one-element array and RmiSend's returned bool follow the same
            // pattern as the other single-host methods.
            return RmiSend(__hostArray, rmiContext, __msg,RmiName_PartyAutoMatchAvailableStageAck,(RmiID)__id); 
        } 
 


    }
}
