/*
 * Converts game data to and from Nettention.Proud Message streams. Each supported type has one
 * static Write and one static Read overload, and the compiler picks the overload from the static
 * type of the argument. The message carries no field names, tags or lengths, so every Read must
 * take exactly the values its matching Write produced, in the same order and through the same
 * primitive overloads. Some pairs list each field here, while others hand the stream to the type's
 * own Write and Read, so the layout for those lives in that type. Collections go out either as a
 * count field followed by the entries, or, for the List overloads, as a WriteScalar count followed
 * by the entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;
using Zenvavan;
using Zenvavan.Common;
using Zenvavan.Common.Network; 
using Zenvavan.Common.Character;
using Zenvavan.Common.Item;
using Zenvavan.Common.Chat;

using Zenvavan.Common.Monster;
using Zenvavan.Common.Quest;
using Zenvavan.Common.Map;
using Zenvavan.Common.Party;
using Zenvavan.Common.Friend;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Auth;
using Zenvavan.Common.Skill;
using Zenvavan.Common.Event;
using Zenvavan.Common.Mail;
using Zenvavan.Common.Stage;
using Zenvavan.Common.Notice;
using Zenvavan.Common.PvP;


namespace Zenvavan
{
    /// <summary>
    /// Derives from the library's Marshaler so these overloads sit beside its built-in ones. Apart
    /// from the empty constructor, every member is static and none keeps state. One stream can
    /// therefore pass through any mix of overloads, provided reader and writer call them in the
    /// same sequence.
    /// </summary>
    public class Marshaler : Nettention.Proud.Marshaler
    {
        /// <summary>
        /// Has nothing to set up, and no instance is needed to call the static overloads below.
        /// </summary>
        public Marshaler()
        {

        }
       #region UnityEngine.Vector3
        /// <summary>
        /// Writes x, y and z as three separate values with nothing in front of them, so the reader
        /// takes exactly three values back. Several overloads below write positions component by
        /// component in this same x, y, z order instead of calling this overload. The values on the
        /// wire come out the same either way.
        /// </summary>
        public static void Write(Message msg, Vector3 b)
        {
            msg.Write(b.x); 
            msg.Write(b.y); 
            msg.Write(b.z); 
        }
        public static void Read(Message msg, out Vector3 b)
        {
            // Starts from a zero vector. The three reads then overwrite x, y and z in the order
            // that Write produced them.
            b = new Vector3();
            msg.Read(out b.x);
            msg.Read(out b.y);
            msg.Read(out b.z); 
        }
        #endregion
       
        #region Zenvavan.Common.Auth.DeviceInfo
        /// <summary>
        /// Hands the whole stream to DeviceInfo's own Write, so the field layout is defined by that
        /// type and must match its Read. A null value fails on the call.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Auth.DeviceInfo value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.Auth.DeviceInfo value)
        {
            // Builds a fresh instance and lets its Read take its fields from the stream. Nothing
            // here checks how many values that method consumes, so any mismatch there shifts
            // everything that follows.
            value = new Zenvavan.Common.Auth.DeviceInfo();
            value.Read(msg);
        }
        #endregion

        #region Zenvavan.Common.Character.CGamerInfo
        /// <summary>
        /// Writes two values, diamond then gold. If only one side swapped them, the gold amount
        /// would land in m_diamond and the diamond amount in m_gold.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Character.CGamerInfo value)
        {
            msg.Write(value.m_diamond);
            msg.Write(value.m_gold);
        }
        public static void Read(Message msg, out Zenvavan.Common.Character.CGamerInfo value)
        {
            value = new Zenvavan.Common.Character.CGamerInfo();
            msg.Read(out value.m_diamond);
            msg.Read(out value.m_gold);
        }
        #endregion

        #region Zenvavan.Common.Character.CHeroInfo
        /// <summary>
        /// Writes twenty-four values in a fixed order. The position is split into three components
        /// inside the sequence, after m_tutorial and before m_premiumCode. The Read below lists the
        /// same fields in the same order. Adding, removing or moving a field on one side only would
        /// push every later value into the wrong field, or into a field of the wrong type.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Character.CHeroInfo value)
        {
            msg.Write(value.m_guid);
            msg.Write(value.m_slotPos);
            msg.Write(value.m_name);
            msg.Write(value.m_type);
            msg.Write(value.m_job);
            msg.Write(value.m_level);
            msg.Write(value.m_exp);
            msg.Write(value.m_sp);
            msg.Write(value.m_money);
            msg.Write(value.m_diamond);
            msg.Write(value.m_avatar);
            msg.Write(value.m_hairShape);
            msg.Write(value.m_hairColor);
            msg.Write(value.m_cFaceShape);
            msg.Write(value.m_weapon);
            msg.Write(value.m_iTownIndex);
            msg.Write(value.m_tutorial);
            // Writes the position as separate components rather than through the Vector3 overload.
            // The values on the wire are the same three, in x, y, z order.
            msg.Write(value.m_vPos.x);
            msg.Write(value.m_vPos.y);
            msg.Write(value.m_vPos.z);
            msg.Write(value.m_premiumCode);
            msg.Write(value.m_premiumRemainTime);
            msg.Write(value.m_stemina);
            msg.Write(value.m_pvpTicket);
        }
        public static void Read(Message msg, out Zenvavan.Common.Character.CHeroInfo value)
        {
            // Reads straight into the fields of a new CHeroInfo. Each line mirrors the Write
            // above, field for field.
            value = new Zenvavan.Common.Character.CHeroInfo();
            msg.Read(out value.m_guid);
            msg.Read(out value.m_slotPos);
            msg.Read(out value.m_name);
            msg.Read(out value.m_type);
            msg.Read(out value.m_job);
            msg.Read(out value.m_level);
            msg.Read(out value.m_exp);
            msg.Read(out value.m_sp);
            msg.Read(out value.m_money);
            msg.Read(out value.m_diamond);
            msg.Read(out value.m_avatar);
            msg.Read(out value.m_hairShape);
            msg.Read(out value.m_hairColor);
            msg.Read(out value.m_cFaceShape);
            msg.Read(out value.m_weapon);
            msg.Read(out value.m_iTownIndex);
            msg.Read(out value.m_tutorial);
            // The three position reads fill m_vPos in place, matching the three component writes
            // in Write.
            msg.Read(out value.m_vPos.x);
            msg.Read(out value.m_vPos.y);
            msg.Read(out value.m_vPos.z);
            msg.Read(out value.m_premiumCode);
            msg.Read(out value.m_premiumRemainTime);
            msg.Read(out value.m_stemina);
            msg.Read(out value.m_pvpTicket);
        }
        #endregion
        #region Zenvavan.Common.Character.CStatInfo
        /// <summary>
        /// Flattens two nested blocks into nine values. The four m_basicStat values come first,
        /// then the four m_finalStat values, then m_curHP. The m_finalStat part uses the same
        /// four-value order as the CFinalStat overload, so both encodings of final stats agree.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Character.CStatInfo value)
        {
            msg.Write(value.m_basicStat.m_power);
            msg.Write(value.m_basicStat.m_toughness);
            msg.Write(value.m_basicStat.m_vitality);
            msg.Write(value.m_basicStat.m_precision);
            msg.Write(value.m_finalStat.m_attack);
            msg.Write(value.m_finalStat.m_defence);
            msg.Write(value.m_finalStat.m_hp);
            msg.Write(value.m_finalStat.m_critical);
            msg.Write(value.m_curHP);
        }
        public static void Read(Message msg, out Zenvavan.Common.Character.CStatInfo value)
        {
            // Fills the nested blocks of the new instance in place. The order here must follow the
            // Write above, and the final-stat part must stay in step with the CFinalStat pair.
            value = new Zenvavan.Common.Character.CStatInfo();
            msg.Read(out value.m_basicStat.m_power);
            msg.Read(out value.m_basicStat.m_toughness);
            msg.Read(out value.m_basicStat.m_vitality);
            msg.Read(out value.m_basicStat.m_precision);
            msg.Read(out value.m_finalStat.m_attack);
            msg.Read(out value.m_finalStat.m_defence);
            msg.Read(out value.m_finalStat.m_hp);
            msg.Read(out value.m_finalStat.m_critical);
            msg.Read(out value.m_curHP);
        }
        #endregion
        #region Zenvavan.Common.Character.CFinalStat
        /// <summary>
        /// Writes attack, defence, hp and critical. The same four values also appear inside the
        /// CStatInfo layout, so a reorder here without the same change there would make the two
        /// encodings of final stats disagree.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Character.CFinalStat value)
        {
            msg.Write(value.m_attack);
            msg.Write(value.m_defence);
            msg.Write(value.m_hp);
            msg.Write(value.m_critical);
        }
        public static void Read(Message msg, out Zenvavan.Common.Character.CFinalStat value)
        {
            // Reads the four values into a new CFinalStat in the order Write sent them.
            value = new Zenvavan.Common.Character.CFinalStat();
            msg.Read(out value.m_attack);
            msg.Read(out value.m_defence);
            msg.Read(out value.m_hp);
            msg.Read(out value.m_critical);
        }
        #endregion
		
        #region Zenvavan.Common.Skill.CSkill
        /// <summary>
        /// Writes the skill code, then the slot position. CChunkSkill writes each of its entries
        /// with these same two values in the same order.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Skill.CSkill value)
        {
            msg.Write(value.m_skillCode);
            msg.Write(value.m_skillPos);
        }
        public static void Read(Message msg, out Zenvavan.Common.Skill.CSkill value)
        {
            value = new Zenvavan.Common.Skill.CSkill();
            msg.Read(out value.m_skillCode);
            msg.Read(out value.m_skillPos);
        }
        #endregion

        #region Zenvavan.Common.Skill.CChunkSkill
        /// <summary>
        /// Writes m_count, then that many entries, taken from m_skillList by index. So m_count must
        /// not exceed the list's length, or the indexer throws, and any entries past m_count are
        /// not sent. For example, a count of 2 gives five values: 2, code0, pos0, code1, pos1.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Skill.CChunkSkill value)
        {
            msg.Write(value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                msg.Write(value.m_skillList[i].m_skillCode);
                msg.Write(value.m_skillList[i].m_skillPos);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Skill.CChunkSkill value)
        {
            // The count comes from the stream and drives the loop, so a count of zero or less
            // leaves the list empty. Entries are appended to the m_skillList that the new chunk
            // already holds, so its constructor must create that list.
            value = new Zenvavan.Common.Skill.CChunkSkill();
            msg.Read(out value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                // Creates a new CSkill for each entry, so each list element is filled on its own,
                // even when two entries carry the same code.
                Zenvavan.Common.Skill.CSkill t = new Zenvavan.Common.Skill.CSkill();
                msg.Read(out t.m_skillCode);
                msg.Read(out t.m_skillPos);
                value.m_skillList.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Notice.CChunkNotice
        /// <summary>
        /// Each notice goes out as five values after the count: m_index, m_category, m_title,
        /// m_subStance and m_regDate. As with the other chunk types, the loop is bounded by
        /// m_count, not by the list's own size.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Notice.CChunkNotice value)
        {
            msg.Write(value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                msg.Write(value.m_noticeList[i].m_index);
                msg.Write(value.m_noticeList[i].m_category);
                msg.Write(value.m_noticeList[i].m_title);
                msg.Write(value.m_noticeList[i].m_subStance);
                msg.Write(value.m_noticeList[i].m_regDate);
                
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Notice.CChunkNotice value)
        {
            // Rebuilds each notice as a new CNotice and appends it to m_noticeList, taking the
            // five values in the order Write sent them.
            value = new Zenvavan.Common.Notice.CChunkNotice();
            msg.Read(out value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                Zenvavan.Common.Notice.CNotice t = new Zenvavan.Common.Notice.CNotice();
                msg.Read(out t.m_index);
                msg.Read(out t.m_category);
                msg.Read(out t.m_title);
                msg.Read(out t.m_subStance);
                msg.Read(out t.m_regDate);
                value.m_noticeList.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Notice.CNoticeShout
        /// <summary>
        /// Sends only the register name and the position of a shout. The chunk overload below
        /// writes eleven fields per shout, so a CNoticeShout that travels through this pair arrives
        /// without the dates, repeat settings and texts that the chunk form carries.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Notice.CNoticeShout value)
        {
            msg.Write(value.m_registerName);
            msg.Write(value.m_position);
        }
        public static void Read(Message msg, out Zenvavan.Common.Notice.CNoticeShout value)
        {
            // Only m_registerName and m_position are filled here. Every other field of the new
            // shout stays as its constructor left it.
            value = new Zenvavan.Common.Notice.CNoticeShout();
            msg.Read(out value.m_registerName);
            msg.Read(out value.m_position);
        }
        #endregion

        #region Zenvavan.Common.Notice.CChunkNoticeShout
        /// <summary>
        /// Each shout goes out as eleven values: start and end dates, m_repeatMinute,
        /// m_registerName, m_position and m_dailyRepeat, then the five m_subStance variants. The
        /// variants follow the fixed suffix order kor, eng, jpn, gan, bun. Nothing on the wire
        /// tells one text from another, so the reader depends entirely on that suffix order.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Notice.CChunkNoticeShout value)
        {
            msg.Write(value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                msg.Write(value.m_noticeShoutList[i].m_startDate);
                msg.Write(value.m_noticeShoutList[i].m_endDate);
                msg.Write(value.m_noticeShoutList[i].m_repeatMinute);
                msg.Write(value.m_noticeShoutList[i].m_registerName);
                msg.Write(value.m_noticeShoutList[i].m_position);
                msg.Write(value.m_noticeShoutList[i].m_dailyRepeat);
                msg.Write(value.m_noticeShoutList[i].m_subStance_kor);
                msg.Write(value.m_noticeShoutList[i].m_subStance_eng);
                msg.Write(value.m_noticeShoutList[i].m_subStance_jpn);
                msg.Write(value.m_noticeShoutList[i].m_subStance_gan);
                msg.Write(value.m_noticeShoutList[i].m_subStance_bun);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Notice.CChunkNoticeShout value)
        {
            value = new Zenvavan.Common.Notice.CChunkNoticeShout();
            msg.Read(out value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                // Builds each shout field by field rather than through the CNoticeShout overload
                // above. That overload's two-field layout would not match this eleven-field
                // stream.
                Zenvavan.Common.Notice.CNoticeShout t = new Zenvavan.Common.Notice.CNoticeShout();
                msg.Read(out t.m_startDate);
                msg.Read(out t.m_endDate);
                msg.Read(out t.m_repeatMinute);
                msg.Read(out t.m_registerName);
                msg.Read(out t.m_position);
                msg.Read(out t.m_dailyRepeat);
                msg.Read(out t.m_subStance_kor);
                msg.Read(out t.m_subStance_eng);
                msg.Read(out t.m_subStance_jpn);
                msg.Read(out t.m_subStance_gan);
                msg.Read(out t.m_subStance_bun);


                // The shout is appended only after all eleven reads, so a completed list never
                // holds a partly filled entry.
                value.m_noticeShoutList.Add(t);
            }
        }
        #endregion
        
        #region Zenvavan.Common.Item.CItem
        /// <summary>
        /// Delegates to the item's own Write and Read. The CChunkItem pair calls this pair for each
        /// item, and the List&lt;CItem&gt; pair calls the item's methods directly, so all three
        /// carry an item in the same layout.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Item.CItem value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.Item.CItem value)
        {
            value = new Zenvavan.Common.Item.CItem();
            value.Read(msg);
        }
        #endregion

        #region Zenvavan.Common.Item.CChunkCompleteInfo
        /// <summary>
        /// Bounds the loop with m_listCount rather than m_count. Each entry is a code and a count,
        /// so n entries make 1 + 2n values, for example seven values for three entries.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Item.CChunkCompleteInfo value)
        {
            msg.Write(value.m_listCount);
            for (int i = 0; i < value.m_listCount; i++)
            {
                msg.Write(value.m_completeInfo[i].m_code);
                msg.Write(value.m_completeInfo[i].m_count);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Item.CChunkCompleteInfo value)
        {
            // Appends CCompleteInfo objects to m_completeInfo, which the new chunk must already
            // hold.
            value = new Zenvavan.Common.Item.CChunkCompleteInfo();
            msg.Read(out value.m_listCount);
            for (int i = 0; i < value.m_listCount; i++)
            {
                Zenvavan.Common.Item.CCompleteInfo t = new Zenvavan.Common.Item.CCompleteInfo();
                msg.Read(out t.m_code);
                msg.Read(out t.m_count);
                value.m_completeInfo.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Item.CChunkInvenSlotCountInfo
        /// <summary>
        /// Writes m_type ahead of the list count, so the reader must take it first. Each entry then
        /// carries m_tab and m_slotMaxCount.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Item.CChunkInvenSlotCountInfo value)
        {
            msg.Write(value.m_type);
            msg.Write(value.m_listCount);
            for (int i = 0; i < value.m_listCount; i++)
            {
                msg.Write(value.m_invenSlotCountList[i].m_tab);
                msg.Write(value.m_invenSlotCountList[i].m_slotMaxCount);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Item.CChunkInvenSlotCountInfo value)
        {
            value = new Zenvavan.Common.Item.CChunkInvenSlotCountInfo();
            // Reads m_type before m_listCount, in the same position Write put it.
            msg.Read(out value.m_type);
            msg.Read(out value.m_listCount);
            for (int i = 0; i < value.m_listCount; i++)
            {
                Zenvavan.Common.Item.CInvenSlotCountInfo t = new Zenvavan.Common.Item.CInvenSlotCountInfo();
                msg.Read(out t.m_tab);
                msg.Read(out t.m_slotMaxCount);
                value.m_invenSlotCountList.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Item.CChunkItem
        /// <summary>
        /// Routes each item through the CItem overload, so the item layout is whatever CItem's own
        /// Write produces. As elsewhere, m_count must not exceed the length of m_itemList.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Item.CChunkItem value)
        {
            msg.Write(value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                Write(msg, value.m_itemList[i]);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Item.CChunkItem value)
        {
            value = new Zenvavan.Common.Item.CChunkItem();
            msg.Read(out value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                // This instance is passed as out and replaced by the one the CItem overload
                // creates, so only the object from that overload ends up in the list.
                Zenvavan.Common.Item.CItem t = new Zenvavan.Common.Item.CItem();
                Read(msg, out t);                
                value.m_itemList.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Chat.Chatting
        /// <summary>
        /// Writes four values: chat type, sender, receiver, then the message text. The Read below
        /// takes them in the same order.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Chat.Chatting value)
        {
            msg.Write(value.m_chatType);
            msg.Write(value.m_sender);
            msg.Write(value.m_receiver);
            msg.Write(value.m_message);
        }
        public static void Read(Message msg, out Zenvavan.Common.Chat.Chatting value)
        {
            value = new Zenvavan.Common.Chat.Chatting();
            msg.Read(out value.m_chatType);
            msg.Read(out value.m_sender);
            msg.Read(out value.m_receiver);
            msg.Read(out value.m_message);
        }
        #endregion

        #region Zenvavan.Common.Chat.ChatNotice
        /// <summary>
        /// Writes the linked item through its own Write, between the user name and the acquire
        /// type, so m_linkItem must be set before sending. The acquire type goes out as an int.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Chat.ChatNotice value)
        {
            msg.Write(value.m_acquireUserName);
            value.m_linkItem.Write(msg);
            msg.Write((int)value.m_acquireType);
        }
        public static void Read(Message msg, out Zenvavan.Common.Chat.ChatNotice value)
        {
            // Read is called on the m_linkItem that the ChatNotice constructor provides, rather
            // than on a newly assigned item. That constructor must therefore create one.
            value = new Zenvavan.Common.Chat.ChatNotice();
            msg.Read(out value.m_acquireUserName);
            value.m_linkItem.Read(msg);
            // Reads the acquire type as an int and casts it back. A number with no matching
            // ITEM_ACQUIRE_TYPE member still casts without error and is stored as it is.
            int acquireType;
            msg.Read(out acquireType);
            value.m_acquireType = (Zenvavan.Common.Chat.ITEM_ACQUIRE_TYPE)acquireType;
        }
        #endregion
        
        #region Zenvavan.Common.Item.CDropItem
        /// <summary>
        /// Writes six header values, then exactly four bonus pairs with type and code interleaved,
        /// and no count on the wire. That makes 6 + 4 × 2 = 14 values per drop. Both bonus arrays
        /// must hold at least four elements, or the indexing throws.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Item.CDropItem value)
        {
            msg.Write(value.m_guidMonster);
            msg.Write(value.m_ownerUser);
            msg.Write(value.m_serial);
            msg.Write(value.m_code);
            msg.Write(value.m_count);
            msg.Write(value.m_money);
            for (int i = 0; i < 4; ++i)
            {
                msg.Write(value.m_bonusType[i]);                               
                msg.Write(value.m_bonusCode[i]);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Item.CDropItem value)
        {
            value = new Zenvavan.Common.Item.CDropItem();
            msg.Read(out value.m_guidMonster);
            msg.Read(out value.m_ownerUser);
            msg.Read(out value.m_serial);
            msg.Read(out value.m_code);
            msg.Read(out value.m_count);
            msg.Read(out value.m_money);
            // Reads into the arrays the new CDropItem already owns, so its constructor must
            // allocate both with at least four slots. The bound of 4 here and in Write must change
            // together.
            for (int i = 0; i < 4; ++i)
            {
                msg.Read(out value.m_bonusType[i]);
                msg.Read(out value.m_bonusCode[i]);
            }
        }
        #endregion

        #region Zenvavan.Common.Item.CChunkDropItem
        /// <summary>
        /// The chunk form carries CDropItemSimple entries, not CDropItem. Each has seven values
        /// (m_guidMonster, m_ownerUser, m_serial, m_type, m_code, m_money, m_regenHP) and no bonus
        /// arrays. So a chunk entry and a single CDropItem are not interchangeable on the wire.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Item.CChunkDropItem value)
        {
            msg.Write(value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                msg.Write(value.m_dropItemList[i].m_guidMonster);
                msg.Write(value.m_dropItemList[i].m_ownerUser);
                msg.Write(value.m_dropItemList[i].m_serial);
                msg.Write(value.m_dropItemList[i].m_type);
                msg.Write(value.m_dropItemList[i].m_code);
                msg.Write(value.m_dropItemList[i].m_money);
                msg.Write(value.m_dropItemList[i].m_regenHP);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Item.CChunkDropItem value)
        {
            value = new Zenvavan.Common.Item.CChunkDropItem();
            msg.Read(out value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                // Each entry is rebuilt as a CDropItemSimple, the element type that m_dropItemList
                // accepts.
                Zenvavan.Common.Item.CDropItemSimple t = new Zenvavan.Common.Item.CDropItemSimple();
                msg.Read(out t.m_guidMonster);
                msg.Read(out t.m_ownerUser);
                msg.Read(out t.m_serial);
                msg.Read(out t.m_type);
                msg.Read(out t.m_code);
                msg.Read(out t.m_money);
                msg.Read(out t.m_regenHP);
                value.m_dropItemList.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Map.Difficulty
        /// <summary>
        /// Sends the enum as its Int32 value. The numbers behind the Difficulty members must
        /// therefore be the same on both ends.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Map.Difficulty value)
        {
            msg.Write((Int32)value);
        }
        public static void Read(Message msg, out Zenvavan.Common.Map.Difficulty value)
        {
            // The default value only satisfies the out parameter. The cast below replaces it, and
            // an unknown number becomes an undefined Difficulty value rather than an error.
            value = new Zenvavan.Common.Map.Difficulty();
            Int32 t;
            msg.Read(out t);
            value = (Zenvavan.Common.Map.Difficulty)t;
        }
        #endregion
        #region Zenvavan.Common.Map.StageBriefInfo
        /// <summary>
        /// Writes three values: stage index, difficulty as an Int32, then the active flag.
        /// PortalInfo repeats this three-value layout for each of its stage slots.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Map.StageBriefInfo value)
        {
            msg.Write(value.m_iStageIndex);
            msg.Write((Int32)value.m_eDifficulty);
            msg.Write(value.m_bActive);
        }
        public static void Read(Message msg, out Zenvavan.Common.Map.StageBriefInfo value)
        {
            value = new Zenvavan.Common.Map.StageBriefInfo();
            msg.Read(out value.m_iStageIndex);
            int t;
            msg.Read(out t);
            value.m_eDifficulty = (Zenvavan.Common.Map.Difficulty)t;
            msg.Read(out value.m_bActive);
        }
        #endregion

        #region Zenvavan.Common.Map.PortalInfo
        /// <summary>
        /// After the name and index comes a fixed block of 4 × 6 = 24 stage entries with no count,
        /// each in the StageBriefInfo layout. So 72 values follow the header. m_aStageInfo must
        /// have at least 24 elements, and all 24 are sent whatever they contain.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Map.PortalInfo value)
        {
            msg.Write(value.m_strPortalName);
            msg.Write(value.m_iPortalIndex);

            for (int i = 0; i < 4 * 6; i++)
            {
                msg.Write(value.m_aStageInfo[i].m_iStageIndex);
                msg.Write((Int32)value.m_aStageInfo[i].m_eDifficulty);
                msg.Write(value.m_aStageInfo[i].m_bActive);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Map.PortalInfo value)
        {
            // Assigns into m_aStageInfo by index, so the new PortalInfo must supply an array of at
            // least 24 slots. The loop bound here and in Write must change together.
            value = new Zenvavan.Common.Map.PortalInfo();
            msg.Read(out value.m_strPortalName);
            msg.Read(out value.m_iPortalIndex);
            for (int i = 0; i < 4 * 6; i++)
            {
                // Builds each slot as a new StageBriefInfo and reads it in the same order the
                // StageBriefInfo pair uses, with the difficulty staged through an int.
                Zenvavan.Common.Map.StageBriefInfo t = new Zenvavan.Common.Map.StageBriefInfo();
                msg.Read(out t.m_iStageIndex);
                int v;
                msg.Read(out v);
                t.m_eDifficulty = (Zenvavan.Common.Map.Difficulty)v;
                msg.Read(out t.m_bActive);
                value.m_aStageInfo[i] = t;
            }
        }
        #endregion

        #region Zenvavan.Common.Map.StageInfo
        /// <summary>
        /// Writes seven values, with the difficulty as an Int32 in fourth place. m_kServerAddr goes
        /// out through whatever Message.Write overload fits its field type, and the Read below must
        /// reach the matching Read.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Map.StageInfo value)
        {
            msg.Write(value.m_kStageGuid);
            msg.Write(value.m_iStageIndex);
            msg.Write(value.m_strStageName);
            msg.Write((Int32)value.m_eDifficulty);
            msg.Write(value.m_bParty);
            msg.Write(value.m_kServerAddr);
            msg.Write(value.m_iTownIndex);
        }
        public static void Read(Message msg, out Zenvavan.Common.Map.StageInfo value)
        {
            // Reads the difficulty through an int and casts it, the same encoding that the
            // Difficulty pair uses.
            value = new Zenvavan.Common.Map.StageInfo();
            msg.Read(out value.m_kStageGuid);
            msg.Read(out value.m_iStageIndex);
            msg.Read(out value.m_strStageName);
            int t;
            msg.Read(out t);
            value.m_eDifficulty = (Zenvavan.Common.Map.Difficulty)t;
            msg.Read(out value.m_bParty);
            msg.Read(out value.m_kServerAddr);
            msg.Read(out value.m_iTownIndex);
        }
        #endregion
        
        #region Zenvavan.Common.Network.ReturnType
        /// <summary>
        /// Uses the same Int32 encoding as Difficulty. Renumbering ReturnType members on one side
        /// only would change what every result code means on the other.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Network.ReturnType value)
        {
            msg.Write((Int32)value);
        }
        public static void Read(Message msg, out Zenvavan.Common.Network.ReturnType value)
        {
            // The default value is replaced by the cast. A number with no matching ReturnType
            // member is stored without any check.
            value = new Zenvavan.Common.Network.ReturnType();
            Int32 t;
            msg.Read(out t);
            value = (Zenvavan.Common.Network.ReturnType)t;
        }
        #endregion

        #region Zenvavan.Common.Stage.StageClearGrade
        /// <summary>
        /// Another enum sent as an Int32. CStageClearResult writes its grade the same way, as its
        /// last value.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Stage.StageClearGrade value)
        {
            msg.Write((Int32)value);
        }
        public static void Read(Message msg, out Zenvavan.Common.Stage.StageClearGrade value)
        {
            value = new Zenvavan.Common.Stage.StageClearGrade();
            Int32 t;
            msg.Read(out t);
            value = (Zenvavan.Common.Stage.StageClearGrade)t;
        }
        #endregion

        #region Zenvavan.Common.Stage.CStageClearResult
        /// <summary>
        /// Writes eleven values: four count-and-delta pairs (time, kill, struct, death), then
        /// m_iRewardExp and m_iRewardItemIndex, and finally the grade cast to int. Because the
        /// pairs share types, a swap inside a pair would go unnoticed by the reader while still
        /// mixing up the meanings.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Stage.CStageClearResult value)
        {
            msg.Write(value.m_iElasedTime);
            msg.Write(value.m_iTimeDelta);
            msg.Write(value.m_iKillCount);
            msg.Write(value.m_iKillDelta);
            msg.Write(value.m_iStructCount);
            msg.Write(value.m_iStructDelta);
            msg.Write(value.m_iDeathCount);
            msg.Write(value.m_iDeathDelta);
            msg.Write(value.m_iRewardExp);
            msg.Write(value.m_iRewardItemIndex);
            msg.Write((int)value.m_eGrade);
        }
        public static void Read(Message msg, out Zenvavan.Common.Stage.CStageClearResult value)
        {
            value = new Zenvavan.Common.Stage.CStageClearResult();
            msg.Read(out value.m_iElasedTime);
            msg.Read(out value.m_iTimeDelta);
            msg.Read(out value.m_iKillCount);
            msg.Read(out value.m_iKillDelta);
            msg.Read(out value.m_iStructCount);
            msg.Read(out value.m_iStructDelta);
            msg.Read(out value.m_iDeathCount);
            msg.Read(out value.m_iDeathDelta);
            msg.Read(out value.m_iRewardExp);
            msg.Read(out value.m_iRewardItemIndex);
            // Reads the grade last, as an int, matching the cast in Write.
            int t;
            msg.Read(out t);
            value.m_eGrade = (Zenvavan.Common.Stage.StageClearGrade)t;
        }
        #endregion
        #region Zenvavan.Common.Stage.CChunkClearStage
        /// <summary>
        /// Writes the count, then each element of m_clearStageList on its own. The reader takes
        /// every element back as an int, so the elements must go out through the int overload.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Stage.CChunkClearStage value)
        {
            msg.Write(value.m_count);
            for (int i = 0;
                 i < value.m_count;
                 i++)
            {
                msg.Write(value.m_clearStageList[i]);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Stage.CChunkClearStage value)
        {
            value = new Zenvavan.Common.Stage.CChunkClearStage();
            msg.Read(out value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                // Reads each element into a local int and appends it, so the list receives exactly
                // m_count values from the stream.
                int t = 0;
                msg.Read(out t);
                value.m_clearStageList.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Monster.CSimpleMonsterInfo
        /// <summary>
        /// Writes eight values: guid and state, then position and direction as three components
        /// each. CMonsterInfoChunk writes every monster in this exact order.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Monster.CSimpleMonsterInfo value)
        {
            msg.Write(value.m_kGuid);
            msg.Write(value.m_iState);
            msg.Write(value.m_vPos.x); 
            msg.Write(value.m_vPos.y); 
            msg.Write(value.m_vPos.z); 
            msg.Write(value.m_vDir.x); 
            msg.Write(value.m_vDir.y); 
            msg.Write(value.m_vDir.z); 
        }
        public static void Read(Message msg, out Zenvavan.Common.Monster.CSimpleMonsterInfo value)
        {
            // Fills m_vPos and m_vDir component by component in place, in the x, y, z order that
            // Write used.
            value = new Zenvavan.Common.Monster.CSimpleMonsterInfo();
            msg.Read(out value.m_kGuid);
            msg.Read(out value.m_iState);
            msg.Read(out value.m_vPos.x);
            msg.Read(out value.m_vPos.y);
            msg.Read(out value.m_vPos.z);
            msg.Read(out value.m_vDir.x);
            msg.Read(out value.m_vDir.y);
            msg.Read(out value.m_vDir.z);
        }
        #endregion
        #region Zenvavan.Common.Monster.CMonsterInfoChunk
        /// <summary>
        /// The count is the m_btCount field, and the reader takes it through the Read overload for
        /// that field's type. So the size of the count on the wire follows that field's type, on
        /// both sides at once.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Monster.CMonsterInfoChunk value)
        {
            msg.Write(value.m_btCount);
            for (int i = 0;
                 i < value.m_btCount;
                 i++)
            {
                msg.Write(value.m_listMonster[i].m_kGuid);
                msg.Write(value.m_listMonster[i].m_iState);
                msg.Write(value.m_listMonster[i].m_vPos.x); 
                msg.Write(value.m_listMonster[i].m_vPos.y); 
                msg.Write(value.m_listMonster[i].m_vPos.z); 
                msg.Write(value.m_listMonster[i].m_vDir.x); 
                msg.Write(value.m_listMonster[i].m_vDir.y); 
                msg.Write(value.m_listMonster[i].m_vDir.z); 
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Monster.CMonsterInfoChunk value)
        {
            value = new Zenvavan.Common.Monster.CMonsterInfoChunk();
            msg.Read(out value.m_btCount);
            for (int i = 0; i < value.m_btCount; i++)
            {
                // Each monster is read in the CSimpleMonsterInfo order above, but field by field
                // here rather than through that overload.
                Zenvavan.Common.Monster.CSimpleMonsterInfo t = new Zenvavan.Common.Monster.CSimpleMonsterInfo();
                msg.Read(out t.m_kGuid );
                msg.Read(out t.m_iState);
                msg.Read(out t.m_vPos.x);
                msg.Read(out t.m_vPos.y);
                msg.Read(out t.m_vPos.z);
                msg.Read(out t.m_vDir.x);
                msg.Read(out t.m_vDir.y);
                msg.Read(out t.m_vDir.z);
                value.m_listMonster.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Quest.CQuest
        /// <summary>
        /// Writes four values: quest state, quest code, then the two target counts in order.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Quest.CQuest value)
        {
            msg.Write(value.m_questState);
            msg.Write(value.m_questCode);
            msg.Write(value.m_target1Count);
            msg.Write(value.m_target2Count);
        }
        public static void Read(Message msg, out Zenvavan.Common.Quest.CQuest value)
        {
            value = new Zenvavan.Common.Quest.CQuest();
            msg.Read(out value.m_questState);
            msg.Read(out value.m_questCode);
            msg.Read(out value.m_target1Count);
            msg.Read(out value.m_target2Count);
        }
        #endregion
        #region Zenvavan.Common.Quest.CChunkQuest
        /// <summary>
        /// Writes each quest with the same four values as the CQuest pair, after m_count. The list
        /// must hold at least m_count entries.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Quest.CChunkQuest value)
        {
            msg.Write(value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                msg.Write(value.m_questList[i].m_questState);
                msg.Write(value.m_questList[i].m_questCode);
                msg.Write(value.m_questList[i].m_target1Count);
                msg.Write(value.m_questList[i].m_target2Count);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Quest.CChunkQuest value)
        {
            value = new Zenvavan.Common.Quest.CChunkQuest();
            msg.Read(out value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                // Builds a new CQuest per entry and appends it to m_questList, which the new chunk
                // must already hold.
                Zenvavan.Common.Quest.CQuest t = new Zenvavan.Common.Quest.CQuest();
                msg.Read(out t.m_questState);
                msg.Read(out t.m_questCode);
                msg.Read(out t.m_target1Count);
                msg.Read(out t.m_target2Count);
                value.m_questList.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Quest.CChunkQuestComplete
        /// <summary>
        /// Sends only m_questCode for each entry. Any other field a CQuestComplete holds stays as
        /// its constructor left it on the reading side.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Quest.CChunkQuestComplete value)
        {
            msg.Write(value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                msg.Write(value.m_questCompleteList[i].m_questCode);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Quest.CChunkQuestComplete value)
        {
            value = new Zenvavan.Common.Quest.CChunkQuestComplete();
            msg.Read(out value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                Zenvavan.Common.Quest.CQuestComplete t = new Zenvavan.Common.Quest.CQuestComplete();
                msg.Read(out t.m_questCode);

                value.m_questCompleteList.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Map.PortalActive
        /// <summary>
        /// Writes two values, portal index and active flag. TownPortal writes each of its entries
        /// in this same order.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Map.PortalActive value)
        {
            msg.Write(value.m_iPortalIndex);
            msg.Write(value.m_bActive);
        }
        public static void Read(Message msg, out Zenvavan.Common.Map.PortalActive value)        
        {
            value = new Zenvavan.Common.Map.PortalActive();
            msg.Read(out value.m_iPortalIndex);
            msg.Read(out value.m_bActive);
        }
        #endregion
        #region Zenvavan.Common.Map.TownPortal
        /// <summary>
        /// After the town index comes a fixed block of three PortalActive entries, with no count on
        /// the wire. That makes 1 + 3 × 2 = 7 values. m_aPortalInfo needs at least three elements.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Map.TownPortal value)
        {
            msg.Write(value.m_iTownIndex);

            for (int i = 0; i < 3; i++)
            {
                msg.Write(value.m_aPortalInfo[i].m_iPortalIndex);
                msg.Write(value.m_aPortalInfo[i].m_bActive);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Map.TownPortal value)
        {
            // Assigns into m_aPortalInfo by index, so the new TownPortal must supply an array of
            // at least three slots. The bound of 3 must match Write.
            value = new Zenvavan.Common.Map.TownPortal();
            msg.Read(out value.m_iTownIndex);
            for (int i = 0; i < 3; i++)
            {
                Zenvavan.Common.Map.PortalActive t = new Zenvavan.Common.Map.PortalActive();

                msg.Read(out t.m_iPortalIndex);
                msg.Read(out t.m_bActive);
                value.m_aPortalInfo[i] = t;
            }
        }
        #endregion
        #region Zenvavan.Common.Party.PartyStageBriefInfo
        /// <summary>
        /// This pair reads difficulty back as a single byte, while StageBriefInfo carries it as an
        /// Int32. m_btDifficulty must go out through the byte overload for the two sides to line
        /// up.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Party.PartyStageBriefInfo value)
        {
            msg.Write(value.m_iPortalIndex);
            msg.Write(value.m_iStageIndex);
            msg.Write(value.m_btDifficulty);
        }
        public static void Read(Message msg, out Zenvavan.Common.Party.PartyStageBriefInfo value)
        {
            value = new Zenvavan.Common.Party.PartyStageBriefInfo();
            msg.Read(out value.m_iPortalIndex);
            msg.Read(out value.m_iStageIndex);
            // Stages the difficulty through a byte before storing it, which fixes its wire size at
            // one byte on the reading side.
            byte t;
            msg.Read(out t);
            value.m_btDifficulty = t;
        }
        #endregion
        

        #region Zenvavan.Common.Party.PartyStageList
        /// <summary>
        /// Writes m_iCount, then each stage in the PartyStageBriefInfo layout: portal index, stage
        /// index, then the byte difficulty.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Party.PartyStageList value)
        {
            msg.Write(value.m_iCount);
            for (int i = 0; i < value.m_iCount; i++)
            {
                msg.Write(value.m_listStageList[i].m_iPortalIndex); 
                msg.Write(value.m_listStageList[i].m_iStageIndex); 
                msg.Write(value.m_listStageList[i].m_btDifficulty); 
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Party.PartyStageList value)
        {
            value = new Zenvavan.Common.Party.PartyStageList();
            msg.Read(out value.m_iCount);
            for (int i = 0; i < value.m_iCount; i++)
            {
                // Each stage is rebuilt as a new PartyStageBriefInfo, with its difficulty read as
                // a byte, as in the single-entry Read.
                Zenvavan.Common.Party.PartyStageBriefInfo t = new Zenvavan.Common.Party.PartyStageBriefInfo();
                msg.Read(out t.m_iPortalIndex);
                msg.Read(out t.m_iStageIndex);
                byte t1;
                msg.Read(out t1);
                t.m_btDifficulty = t1;
                value.m_listStageList.Add(t);
            }
        }


        #endregion

        #region Zenvavan.Common.Party.AutoMatchRoomInfo
        /// <summary>
        /// Writes eleven header values, then m_btMemberCount entries of class, level and name. A
        /// room with two members comes to 11 + 2 × 3 = 17 values. The count sent is the field, not
        /// m_listMemberList.Count, so the field must not exceed the list's size.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Party.AutoMatchRoomInfo value)
        {
            msg.Write(value.m_kGuid);
            msg.Write(value.m_iStageIndex); 
            msg.Write(value.m_strStageName); 
            msg.Write(value.m_btDifficulty); 
            msg.Write(value.m_iConditionStageIndex);  
            msg.Write(value.m_iConditionStageIndex2);  
            msg.Write(value.m_iConditionStageIndex3);  
            msg.Write(value.m_iConditionStageIndex4);  
            msg.Write(value.m_btConditionLevel); 
            msg.Write(value.m_btUILevel);
            msg.Write(value.m_btMemberCount);
            for (int i = 0; i < value.m_btMemberCount; i++)
            {
                msg.Write(value.m_listMemberList[i].m_btClass);
                msg.Write(value.m_listMemberList[i].m_btLevel);
                msg.Write(value.m_listMemberList[i].m_strName); 
            }

        }
        public static void Read(Message msg, out Zenvavan.Common.Party.AutoMatchRoomInfo value)
        {
            value = new Zenvavan.Common.Party.AutoMatchRoomInfo();
            msg.Read(out value.m_kGuid );
            msg.Read(out value.m_iStageIndex);
            msg.Read(out value.m_strStageName);
            // One byte temporary serves both the difficulty and the condition level. Each value is
            // copied into its field before the next read overwrites the temporary.
            byte t;
            msg.Read(out t);
            value.m_btDifficulty = t;
            msg.Read(out value.m_iConditionStageIndex);
            msg.Read(out value.m_iConditionStageIndex2);
            msg.Read(out value.m_iConditionStageIndex3);
            msg.Read(out value.m_iConditionStageIndex4);
            msg.Read(out t);
            value.m_btConditionLevel = t;
            byte t1;
            msg.Read(out t1);
            value.m_btUILevel = t1;

            // Reads the member count straight into the field, and that field then bounds the loop.
            // A count larger than the number of members actually sent would make the reads run on
            // into whatever follows in the stream.
            msg.Read(out value.m_btMemberCount);
            for (int i = 0; i < value.m_btMemberCount; i++)
            {
                // Each member is a new AutoMatchRoomMemberInfo appended to m_listMemberList, which
                // the new room must already hold.
                Zenvavan.Common.Party.AutoMatchRoomMemberInfo t2 = new Zenvavan.Common.Party.AutoMatchRoomMemberInfo();
                msg.Read(out t2.m_btClass);
                msg.Read(out t2.m_btLevel);
                msg.Read(out t2.m_strName);
                value.m_listMemberList.Add(t2);
            }
        }
        #endregion
        #region Zenvavan.Common.Party.AutoMatchRoomInfoList
        /// <summary>
        /// Writes each room with the same field sequence as the AutoMatchRoomInfo overload, spelled
        /// out again here with a nested member loop. A change to either one must be made to the
        /// other too, or lists of rooms and single rooms will decode differently.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Party.AutoMatchRoomInfoList value)
        {
            msg.Write(value.m_iCount);
            for (int i = 0; i < value.m_iCount; i++)
            {
                msg.Write(value.m_listRoomList[i].m_kGuid);
                msg.Write(value.m_listRoomList[i].m_iStageIndex);
                msg.Write(value.m_listRoomList[i].m_strStageName);
                msg.Write(value.m_listRoomList[i].m_btDifficulty);
                msg.Write(value.m_listRoomList[i].m_iConditionStageIndex);
                msg.Write(value.m_listRoomList[i].m_iConditionStageIndex2);
                msg.Write(value.m_listRoomList[i].m_iConditionStageIndex3);
                msg.Write(value.m_listRoomList[i].m_iConditionStageIndex4);
                msg.Write(value.m_listRoomList[i].m_btConditionLevel);
                msg.Write(value.m_listRoomList[i].m_btUILevel);
                msg.Write(value.m_listRoomList[i].m_btMemberCount);
                // The inner bound is each room's own m_btMemberCount, so the writer and the reader
                // both take the member count of one room before its members.
                for (int j = 0; j < value.m_listRoomList[i].m_btMemberCount; j++)
                {
                    msg.Write(value.m_listRoomList[i].m_listMemberList[j].m_btClass);
                    msg.Write(value.m_listRoomList[i].m_listMemberList[j].m_btLevel);
                    msg.Write(value.m_listRoomList[i].m_listMemberList[j].m_strName);
                }
            }

        }
        public static void Read(Message msg, out Zenvavan.Common.Party.AutoMatchRoomInfoList value)
        {
            value = new Zenvavan.Common.Party.AutoMatchRoomInfoList();
            msg.Read(out value.m_iCount);
            for (int i = 0; i < value.m_iCount; i++)
            {
                // Rebuilds each room in the single-room order: eleven header values, then its
                // members.
                Zenvavan.Common.Party.AutoMatchRoomInfo t = new Zenvavan.Common.Party.AutoMatchRoomInfo();
                msg.Read(out t.m_kGuid);
                msg.Read(out t.m_iStageIndex);
                msg.Read(out t.m_strStageName);
                byte byt;
                msg.Read(out byt);
                t.m_btDifficulty = byt;
                msg.Read(out t.m_iConditionStageIndex);
                msg.Read(out t.m_iConditionStageIndex2);
                msg.Read(out t.m_iConditionStageIndex3);
                msg.Read(out t.m_iConditionStageIndex4);
                byte byt1;
                msg.Read(out byt1);
                t.m_btConditionLevel = byt1;
                byte byt2;
                msg.Read(out byt2);
                t.m_btUILevel = byt2;
                // Stages the member count through a byte, while the single-room reader reads
                // straight into the field. Both take the same value from the same position.
                byte byt3;
                msg.Read(out byt3);
                t.m_btMemberCount = byt3;
                for (int j = 0; j < t.m_btMemberCount; j++)
                {
                    Zenvavan.Common.Party.AutoMatchRoomMemberInfo t1 = new Zenvavan.Common.Party.AutoMatchRoomMemberInfo();
                    msg.Read(out t1.m_btClass);
                    msg.Read(out t1.m_btLevel);
                    msg.Read(out t1.m_strName); 
                    t.m_listMemberList.Add(t1);
                }
                // The room is appended only after its members are read, so its member list is
                // complete when it joins m_listRoomList.
                value.m_listRoomList.Add(t);
            }
        }
        #endregion

        #region Zenvavan.Common.Character.COtherCharacterInfo
        /// <summary>
        /// Writes eleven values: guid, name, six appearance and class codes, HP, level, then
        /// premium code. The Read below takes them in the same order.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Character.COtherCharacterInfo value)
        {
            msg.Write(value.m_kGuid);
            msg.Write(value.m_strName);
            msg.Write(value.m_iClass);
            msg.Write(value.m_iAvatarType);
            msg.Write(value.m_iFaceType);
            msg.Write(value.m_iHairType);
            msg.Write(value.m_iHairColor);
            msg.Write(value.m_iWeapon);
            msg.Write(value.m_iHp);
            msg.Write(value.m_btLevel);
            msg.Write(value.m_premiumCode);

        }
        public static void Read(Message msg, out Zenvavan.Common.Character.COtherCharacterInfo value)
        {
            value = new Zenvavan.Common.Character.COtherCharacterInfo();
            msg.Read(out value.m_kGuid);
            msg.Read(out value.m_strName);
            msg.Read(out value.m_iClass);
            msg.Read(out value.m_iAvatarType);
            msg.Read(out value.m_iFaceType);
            msg.Read(out value.m_iHairType);
            msg.Read(out value.m_iHairColor);
            msg.Read(out value.m_iWeapon);
            msg.Read(out value.m_iHp);
            msg.Read(out value.m_btLevel);
            msg.Read(out value.m_premiumCode);
        }        
        #endregion

        #region Zenvavan.Common.Character.CBoostInfo
        /// <summary>
        /// Writes three values: slot index, boost code, then boost time. CChunkBoostInfo writes
        /// each entry in this same order.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Character.CBoostInfo value)
        {
            msg.Write(value.m_slotIndex);
            msg.Write(value.m_boostCode);
            msg.Write(value.m_boostTime);
        }
        public static void Read(Message msg, out Zenvavan.Common.Character.CBoostInfo value)
        {
            value = new Zenvavan.Common.Character.CBoostInfo();
            msg.Read(out value.m_slotIndex);
            msg.Read(out value.m_boostCode);
            msg.Read(out value.m_boostTime);
        }
        #endregion
        #region Zenvavan.Common.Character.CChunkBoostInfo
        /// <summary>
        /// Writes m_boostCount, then each boost in the CBoostInfo layout. The m_boostInfo list must
        /// hold at least m_boostCount entries.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Character.CChunkBoostInfo value)
        {
            msg.Write(value.m_boostCount);
            for(int i = 0; i < value.m_boostCount; ++i)
            {
                msg.Write(value.m_boostInfo[i].m_slotIndex);
                msg.Write(value.m_boostInfo[i].m_boostCode);
                msg.Write(value.m_boostInfo[i].m_boostTime);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Character.CChunkBoostInfo value)
        {
            value = new Zenvavan.Common.Character.CChunkBoostInfo();
            msg.Read(out value.m_boostCount);
            for (int i = 0; i < value.m_boostCount; ++i)
            {
                // Creates a new CBoostInfo per entry and appends it to m_boostInfo, which the new
                // chunk must provide.
                Zenvavan.Common.Character.CBoostInfo t = new Zenvavan.Common.Character.CBoostInfo();
                msg.Read(out t.m_slotIndex);
                msg.Read(out t.m_boostCode);
                msg.Read(out t.m_boostTime);
                value.m_boostInfo.Add(t);
            }
        }
        #endregion
        #region Zenvavan.Common.Party.PartyStageMember
        /// <summary>
        /// Sends the member guids behind an m_iCount field. The List&lt;Guid&gt; overload further
        /// down uses a WriteScalar count instead, so the two guid lists encode their counts
        /// differently and neither can be read with the other's overload.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Party.PartyStageMember value)
        {
            msg.Write(value.m_iCount);
            for (int i = 0; i < value.m_iCount; i++)
            {
                msg.Write(value.m_listMemberGuid[i]);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Party.PartyStageMember value)
        {
            value = new Zenvavan.Common.Party.PartyStageMember();
            msg.Read(out value.m_iCount);
            for (int i = 0; i < value.m_iCount; i++)
            {
                // Each guid is read into a local and appended to m_listMemberGuid, which the new
                // PartyStageMember must already hold.
                Guid t;
                msg.Read(out t);
                value.m_listMemberGuid.Add(t);
            }
        }
        #endregion
        #region Zenvavan.Common.Map.TownListInfo
        /// <summary>
        /// Writes m_iCount, then each town as its index and active flag, which makes 1 + 2n values
        /// for n towns.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Map.TownListInfo value)
        {
            msg.Write(value.m_iCount);
            for (int i = 0; i < value.m_iCount; i++)
            {
                msg.Write(value.m_listTownList[i].m_iTownIndex);
                msg.Write(value.m_listTownList[i].m_bActive);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Map.TownListInfo value)
        {
            value = new Zenvavan.Common.Map.TownListInfo();
            msg.Read(out value.m_iCount);
            for (int i = 0; i < value.m_iCount; i++)
            {
                // Each town is rebuilt as a TownBriefInfo, the element type of m_listTownList.
                Zenvavan.Common.Map.TownBriefInfo t = new Zenvavan.Common.Map.TownBriefInfo();
                msg.Read(out t.m_iTownIndex);
                msg.Read(out t.m_bActive);
                value.m_listTownList.Add(t);
            }
        }
        #endregion
        
        #region Zenvavan.Common.Friend.CFRIEND
        /// <summary>
        /// Writes eight values: name, state, job, level, then the four appearance fields.
        /// CChunkFriend writes every friend in this exact order.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Friend.CFRIEND value)
        {
            msg.Write(value.m_friendName);
            msg.Write(value.m_friendState);
            msg.Write(value.m_friendJob);
            msg.Write(value.m_friendLevel);
            msg.Write(value.m_avatar);
            msg.Write(value.m_hairShape);
            msg.Write(value.m_hairColor);
            msg.Write(value.m_faceShape);
        }
        public static void Read(Message msg, out Zenvavan.Common.Friend.CFRIEND value)
        {
            value = new Zenvavan.Common.Friend.CFRIEND();
            msg.Read(out value.m_friendName);
            msg.Read(out value.m_friendState);
            msg.Read(out value.m_friendJob);
            msg.Read(out value.m_friendLevel);
            msg.Read(out value.m_avatar);
            msg.Read(out value.m_hairShape);
            msg.Read(out value.m_hairColor);
            msg.Read(out value.m_faceShape);
        }
        #endregion
        #region Zenvavan.Common.Friend.CChunkFriend
        /// <summary>
        /// Writes m_count, then each friend in the CFRIEND layout, spelled out field by field. Any
        /// change to the CFRIEND pair must be repeated here.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Friend.CChunkFriend value)
        {
            msg.Write(value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                msg.Write(value.m_friendList[i].m_friendName);
                msg.Write(value.m_friendList[i].m_friendState);
                msg.Write(value.m_friendList[i].m_friendJob);
                msg.Write(value.m_friendList[i].m_friendLevel);
                msg.Write(value.m_friendList[i].m_avatar);
                msg.Write(value.m_friendList[i].m_hairShape);
                msg.Write(value.m_friendList[i].m_hairColor);
                msg.Write(value.m_friendList[i].m_faceShape);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Friend.CChunkFriend value)
        {
            value = new Zenvavan.Common.Friend.CChunkFriend();
            msg.Read(out value.m_count);
            for (int i = 0; i < value.m_count; i++)
            {
                // Each friend is read into a new CFRIEND and appended to m_friendList, which the
                // new chunk must already hold.
                Zenvavan.Common.Friend.CFRIEND t = new Zenvavan.Common.Friend.CFRIEND();
                msg.Read(out t.m_friendName);
                msg.Read(out t.m_friendState);
                msg.Read(out t.m_friendJob);
                msg.Read(out t.m_friendLevel);
                msg.Read(out t.m_avatar);
                msg.Read(out t.m_hairShape);
                msg.Read(out t.m_hairColor);
                msg.Read(out t.m_faceShape);
                value.m_friendList.Add(t);
            }
        }
        #endregion

        #region List<Zenvavan.Common.Item.CItem>
        /// <summary>
        /// Takes the count from the list itself rather than from a separate field, and sends it
        /// through WriteScalar. The reader must use ReadScalar. The index is a long cast back to
        /// int, which fits because a List's Count is an int. A null list throws on Count.
        /// </summary>
        public static void Write(Message msg, List<Zenvavan.Common.Item.CItem> value)
        {
            long nCount = value.Count;
            msg.WriteScalar(nCount);
            for (long i = 0; i < nCount; i++)
            {
                value[(int)i].Write(msg);
            }
        }
        public static void Read( Message msg, out List<Zenvavan.Common.Item.CItem> value)
        {
            value = new List<Zenvavan.Common.Item.CItem>();
            long nCount = 0;
            // nCount starts at zero and is filled through ref. A count of zero or less from the
            // stream leaves the list empty.
            msg.ReadScalar(ref nCount);
            for (long i = 0; i < nCount; i++)
            {
                Zenvavan.Common.Item.CItem f = new Zenvavan.Common.Item.CItem();
                f.Read(msg);
                value.Add(f);
            }
        }
        #endregion
        #region List<Guid>
        /// <summary>
        /// Writes a WriteScalar count followed by each guid. For example, two guids give the scalar
        /// 2 and then the two guid values.
        /// </summary>
        public static void Write(Message msg, List<Guid> value)
        {
            long nCount = value.Count;
            msg.WriteScalar(nCount);
            for (long i = 0; i < nCount; i++)
            {
                msg.Write(value[(int)i]);
            }
        }
        public static void Read(Message msg, out List<Guid> value)
        {
            value = new List<Guid>();
            long nCount = 0;
            msg.ReadScalar(ref nCount);
            for (long i = 0; i < nCount; i++)
            {
                // Each guid is read into a fresh local before it is appended, so the list holds
                // the values in the order they were sent.
                Guid f = new Guid();
                msg.Read(out f);
                value.Add(f);
            }
        }
        #endregion
        #region List<Zenvavan.Common.Mail.CMailHeader>
        /// <summary>
        /// Writes a scalar count, then lets each CMailHeader write itself. The header layout is
        /// defined by that type's Write and Read.
        /// </summary>
        public static void Write(Message msg, List<Zenvavan.Common.Mail.CMailHeader> value)
        {
            long nCount = value.Count;
            msg.WriteScalar(nCount);
            for (long i = 0; i < nCount; i++)
            {
                value[(int)i].Write(msg);
            }
        }
        public static void Read(Message msg, out List<Zenvavan.Common.Mail.CMailHeader> value)
        {
            value = new List<Zenvavan.Common.Mail.CMailHeader>();
            long nCount = 0;
            msg.ReadScalar(ref nCount);
            for (long i = 0; i < nCount; i++)
            {
                Zenvavan.Common.Mail.CMailHeader f = new Zenvavan.Common.Mail.CMailHeader();
                f.Read(msg);
                value.Add(f);
            }
        }
        #endregion
        #region Zenvavan.Common.Mail.CMail
        /// <summary>
        /// Delegates the whole mail to its own Write. The mail's layout lives in CMail and must
        /// stay paired with its Read.
        /// </summary>
        public static void Write( Message msg, Zenvavan.Common.Mail.CMail value)
        {
            value.Write(msg);
        }
        public static void Read( Message msg, out Zenvavan.Common.Mail.CMail value)
        {
            value = new Zenvavan.Common.Mail.CMail();
            value.Read(msg);
        }
        #endregion
        
        #region Zenvavan.Common.Item.CTabSlot
        /// <summary>
        /// Delegates to the tab slot's own Write and Read. The List&lt;CTabSlot&gt; pair below
        /// calls the same methods for each element.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Item.CTabSlot value)
        {
            value.Write(msg);
        }
        public static void Read( Message msg, out Zenvavan.Common.Item.CTabSlot value)
        {
            value = new Zenvavan.Common.Item.CTabSlot();
            value.Read(msg);
        }
        #endregion
        #region List<Zenvavan.Common.Item.CTabSlot>
        /// <summary>
        /// Writes a scalar count from the list's own Count, then each tab slot through its own
        /// Write.
        /// </summary>
        public static void Write(Message msg, List<Zenvavan.Common.Item.CTabSlot> value)
        {
            long nCount = value.Count;
            msg.WriteScalar(nCount);
            for (long i = 0; i < nCount; i++)
            {
                value[(int)i].Write(msg);
            }
        }
        public static void Read( Message msg, out List<Zenvavan.Common.Item.CTabSlot> value)
        {
            value = new List<Zenvavan.Common.Item.CTabSlot>();
            long nCount = 0;
            msg.ReadScalar(ref nCount);
            for (long i = 0; i < nCount; i++)
            {
                Zenvavan.Common.Item.CTabSlot f = new Zenvavan.Common.Item.CTabSlot();
                f.Read(msg);
                value.Add(f);
            }
        }
        #endregion
        #region Zenvavan.Common.Map.NpcInfo
        /// <summary>
        /// Writes six values: the two IDs, three position components, then only the Y angle for the
        /// facing. NpcInfoChunk writes every NPC in this exact order.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Map.NpcInfo value)
        {
            msg.Write(value.m_iSpawnerID);
            msg.Write(value.m_iGeneralID);

            msg.Write(value.m_vPos.x);
            msg.Write(value.m_vPos.y);
            msg.Write(value.m_vPos.z);
            msg.Write(value.m_fAngleY);
        }
        public static void Read(Message msg, out Zenvavan.Common.Map.NpcInfo value)
        {
            value = new Zenvavan.Common.Map.NpcInfo();
            msg.Read(out value.m_iSpawnerID);
            msg.Read(out value.m_iGeneralID);
            msg.Read(out value.m_vPos.x);
            msg.Read(out value.m_vPos.y);
            msg.Read(out value.m_vPos.z);
            msg.Read(out value.m_fAngleY);            
        }
        #endregion
        #region Zenvavan.Common.Map.NpcInfoChunk
        /// <summary>
        /// The count is m_btCount, and each NPC follows in the NpcInfo layout. The m_listNpc list
        /// must hold at least that many entries.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Map.NpcInfoChunk value)
        {
            msg.Write(value.m_btCount);
            for (int i = 0; i < value.m_btCount; i++)
            {
                msg.Write(value.m_listNpc[i].m_iSpawnerID);
                msg.Write(value.m_listNpc[i].m_iGeneralID);
                msg.Write(value.m_listNpc[i].m_vPos.x);
                msg.Write(value.m_listNpc[i].m_vPos.y);
                msg.Write(value.m_listNpc[i].m_vPos.z);
                msg.Write(value.m_listNpc[i].m_fAngleY);
            }
        }
        public static void Read(Message msg, out Zenvavan.Common.Map.NpcInfoChunk value)
        {
            value = new Zenvavan.Common.Map.NpcInfoChunk();
            msg.Read(out value.m_btCount);
            for (int i = 0; i < value.m_btCount; i++)
            {
                // Rebuilds each NPC as a new NpcInfo in the six-value order that Write used.
                Zenvavan.Common.Map.NpcInfo t = new Zenvavan.Common.Map.NpcInfo();
                msg.Read(out t.m_iSpawnerID);
                msg.Read(out t.m_iGeneralID);
                msg.Read(out t.m_vPos.x);
                msg.Read(out t.m_vPos.y);
                msg.Read(out t.m_vPos.z);
                msg.Read(out t.m_fAngleY);
                value.m_listNpc.Add(t);
            }
        }        
        #endregion
        
        #region List<Int32>
        /// <summary>
        /// Writes a scalar count, then the ints themselves. For example, the list 5, 7, 9 gives the
        /// scalar 3, then 5, 7 and 9.
        /// </summary>
        public static void Write(Message msg, List<Int32> value)
        {
            long nCount = value.Count;
            msg.WriteScalar(nCount);
            for (long i = 0; i < nCount; i++)
            {
                msg.Write(value[(int)i]);
            }
        }
        public static void Read(Message msg, out List<Int32> value)
        {
            value = new List<Int32>();
            long nCount = 0;
            msg.ReadScalar(ref nCount);
            for (long i = 0; i < nCount; i++)
            {
                // Each value is read into a local int, initialised to 0, before it is appended.
                Int32 f = 0;
                msg.Read(out f);
                value.Add(f);
            }
        }
        #endregion
        #region Zenvavan.Common.Shop.CGoods
        /// <summary>
        /// Delegates to the goods' own Write and Read, which the List&lt;CGoods&gt; pair also uses
        /// for each element.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Shop.CGoods value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.Shop.CGoods value)
        {
            value = new Zenvavan.Common.Shop.CGoods();
            value.Read(msg);
        }
        #endregion
        #region List<Zenvavan.Common.Shop.CGoods>
        /// <summary>
        /// Writes a scalar count from Count, then each CGoods through its own Write. A null list
        /// throws on Count.
        /// </summary>
        public static void Write(Message msg, List<Zenvavan.Common.Shop.CGoods> value)
        {
            long nCount = value.Count;
            msg.WriteScalar(nCount);
            for (long i = 0; i < nCount; i++)
            {
                value[(int)i].Write(msg);
            }
        }
        public static void Read(Message msg, out List<Zenvavan.Common.Shop.CGoods> value)
        {
            value = new List<Zenvavan.Common.Shop.CGoods>();
            long nCount = 0;
            msg.ReadScalar(ref nCount);
            for (long i = 0; i < nCount; i++)
            {
                Zenvavan.Common.Shop.CGoods f = new Zenvavan.Common.Shop.CGoods();
                f.Read(msg);
                value.Add(f);
            }
        }
        #endregion
        #region Zenvavan.Common.Shop.CChestItem
        /// <summary>
        /// Delegates to the chest item's own Write and Read, the same methods the list pair below
        /// uses for each element.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Shop.CChestItem value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.Shop.CChestItem value)
        {
            value = new Zenvavan.Common.Shop.CChestItem();
            value.Read(msg);
        }
        #endregion
        #region List<Zenvavan.Common.Shop.CChestItem>
        /// <summary>
        /// Writes a scalar count, then each chest item in its own layout. The reader rebuilds the
        /// items one after another in that order.
        /// </summary>
        public static void Write(Message msg, List<Zenvavan.Common.Shop.CChestItem> value)
        {
            long nCount = value.Count;
            msg.WriteScalar(nCount);
            for (long i = 0; i < nCount; i++)
            {
                value[(int)i].Write(msg);
            }
        }
        public static void Read(Message msg, out List<Zenvavan.Common.Shop.CChestItem> value)
        {
            value = new List<Zenvavan.Common.Shop.CChestItem>();
            long nCount = 0;
            msg.ReadScalar(ref nCount);
            for (long i = 0; i < nCount; i++)
            {
                Zenvavan.Common.Shop.CChestItem f = new Zenvavan.Common.Shop.CChestItem();
                f.Read(msg);
                value.Add(f);
            }
        }
        #endregion        
        #region Zenvavan.Common.Shop.CInAppPurchaseBonus
        /// <summary>
        /// Delegates the bonus to its own Write and Read, so the wire layout lives in
        /// CInAppPurchaseBonus.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Shop.CInAppPurchaseBonus value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.Shop.CInAppPurchaseBonus value)
        {
            value = new Zenvavan.Common.Shop.CInAppPurchaseBonus();
            value.Read(msg);
        }
        #endregion
        #region Zenvavan.Common.Party.CPartyMember
        /// <summary>
        /// Delegates to the party member's own Write and Read, so the field order is defined by
        /// CPartyMember.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Party.CPartyMember value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.Party.CPartyMember value)
        {
            value = new Zenvavan.Common.Party.CPartyMember();
            value.Read(msg);
        }
        #endregion
        #region Zenvavan.Common.Party.CPartyInfo
        /// <summary>
        /// Delegates to the party info's own Write and Read. Whatever members or counts it carries
        /// are encoded by that type.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Party.CPartyInfo value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.Party.CPartyInfo value)
        {
            value = new Zenvavan.Common.Party.CPartyInfo();
            value.Read(msg);
        }
        #endregion        

        #region List<Zenvavan.Common.Event.CEventBonus>
        /// <summary>
        /// Writes a scalar count, then each event bonus through its own Write. The reader pairs
        /// this with ReadScalar and the type's Read.
        /// </summary>
        public static void Write(Message msg, List<Zenvavan.Common.Event.CEventBonus> value)
        {
            long nCount = value.Count;
            msg.WriteScalar(nCount);
            for (long i = 0; i < nCount; i++)
            {
                value[(int)i].Write(msg);
            }
        }
        public static void Read(Message msg, out List<Zenvavan.Common.Event.CEventBonus> value)
        {
            value = new List<Zenvavan.Common.Event.CEventBonus>();
            long nCount = 0;
            msg.ReadScalar(ref nCount);
            for (long i = 0; i < nCount; i++)
            {
                Zenvavan.Common.Event.CEventBonus f = new Zenvavan.Common.Event.CEventBonus();
                f.Read(msg);
                value.Add(f);
            }
        }
        #endregion

        #region Zenvavan.Common.Character.CMyRankInfo
        /// <summary>
        /// Delegates to the rank info's own Write and Read, so the layout lives in CMyRankInfo.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Character.CMyRankInfo value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.Character.CMyRankInfo value)
        {
            value = new Zenvavan.Common.Character.CMyRankInfo();
            value.Read(msg);
        }        
        #endregion

        #region Zenvavan.Common.Character.CRankerInfo
        /// <summary>
        /// Delegates to the ranker's own Write and Read, the same methods the list pair below uses
        /// for each element.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Character.CRankerInfo value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.Character.CRankerInfo value)
        {
            value = new Zenvavan.Common.Character.CRankerInfo();
            value.Read(msg);
        }
        #endregion
        #region List<Zenvavan.Common.Character.CRankerInfo>
        /// <summary>
        /// Writes a scalar count, then each ranker through its own Write. An empty list sends only
        /// the count of zero.
        /// </summary>
        public static void Write(Message msg, List<Zenvavan.Common.Character.CRankerInfo> value)
        {
            long nCount = value.Count;
            msg.WriteScalar(nCount);
            for (long i = 0; i < nCount; i++)
            {
                value[(int)i].Write(msg);
            }
        }
        public static void Read(Message msg, out List<Zenvavan.Common.Character.CRankerInfo> value)
        {
            value = new List<Zenvavan.Common.Character.CRankerInfo>();
            long nCount = 0;
            msg.ReadScalar(ref nCount);
            for (long i = 0; i < nCount; i++)
            {
                Zenvavan.Common.Character.CRankerInfo f = new Zenvavan.Common.Character.CRankerInfo();
                f.Read(msg);
                value.Add(f);
            }
        }
        #endregion
        #region Zenvavan.Common.Character.CRankerDetail
        /// <summary>
        /// Delegates the ranker detail to its own Write and Read, so the layout lives in
        /// CRankerDetail.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.Character.CRankerDetail value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.Character.CRankerDetail value)
        {
            value = new Zenvavan.Common.Character.CRankerDetail();
            value.Read(msg);
        }
        #endregion

        #region Zenvavan.Common.PvP.CPvPResult
        /// <summary>
        /// Delegates the PvP result to its own Write and Read, so the layout lives in CPvPResult.
        /// </summary>
        public static void Write(Message msg, Zenvavan.Common.PvP.CPvPResult value)
        {
            value.Write(msg);
        }
        public static void Read(Message msg, out Zenvavan.Common.PvP.CPvPResult value)
        {
            value = new Zenvavan.Common.PvP.CPvPResult();
            value.Read(msg);
        }
        #endregion

        #region List<string>
        /// <summary>
        /// Writes a scalar count, then each string through the Message string overload. The reader
        /// takes each one back through the matching Read.
        /// </summary>
        public static void Write(Message msg, List<string> value)
        {
            long nCount = value.Count;
            msg.WriteScalar(nCount);
            for (long i = 0; i < nCount; i++)
            {
                msg.Write(value[(int)i]);
            }
        }
        public static void Read(Message msg, out List<string> value)
        {
            value = new List<string>();
            long nCount = 0;
            msg.ReadScalar(ref nCount);
            for (long i = 0; i < nCount; i++)
            {
                // Starts each element from string.Empty. The read then sets the value that is
                // appended.
                string f = string.Empty;
                msg.Read(out f);
                value.Add(f);
            }
        }
        #endregion
    }
}
