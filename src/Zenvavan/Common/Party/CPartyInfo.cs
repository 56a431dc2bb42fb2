/*
 * Party and auto-match data shapes; only CPartyMember and CPartyInfo serialize themselves.
 * CPartyInfo.Write sends its header fields, then a scalar member count, then each member through
 * CPartyMember.Write. Read mirrors this and builds one CPartyMember for each counted entry. The
 * stage list, room and member-guid classes are plain holders whose counts sit beside their lists.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

namespace Zenvavan.Common.Party
{
    public class PartyStageBriefInfo
    {
        public int m_iPortalIndex;
        public int m_iStageIndex;
        public byte m_btDifficulty;
    }

    public class PartyStageList
    {
        public int m_iCount;
        public List<PartyStageBriefInfo> m_listStageList = new List<PartyStageBriefInfo>();
    }

    public class AutoMatchRoomMemberInfo
    {
        public byte m_btClass;          //클래스
        public byte m_btLevel;          //레벨
        public string m_strName;         //이름
    }

    /// <summary>
    /// An auto-match room: the target stage, four entry-condition stage indices plus a level
    /// condition, and the current members with a byte count kept beside the list.
    /// </summary>
    public class AutoMatchRoomInfo
    {
        public Guid m_kGuid;

        public int m_iStageIndex;           //스테이지 인덱스
        public string m_strStageName;        //스테이지 이름
        public byte m_btDifficulty;         //스테이지 난이도

        public int m_iConditionStageIndex;      //입장 조건 스테이지 인덱스
        public int m_iConditionStageIndex2;      //입장 조건 스테이지 인덱스
        public int m_iConditionStageIndex3;      //입장 조건 스테이지 인덱스
        public int m_iConditionStageIndex4;      //입장 조건 스테이지 인덱스
        public byte m_btConditionLevel;     //입장 조건 레벨

        public byte m_btUILevel;        //입장 조건 레벨

        public byte m_btMemberCount;        //현재 멤버 수
        public List<AutoMatchRoomMemberInfo> m_listMemberList = new List<AutoMatchRoomMemberInfo>();
    }

    public class AutoMatchRoomInfoList
    {
        public int m_iCount;
        public List<AutoMatchRoomInfo> m_listRoomList = new List<AutoMatchRoomInfo>();
    }

    public class PartyStageMember
    {
        public int m_iCount;
        public List<Guid> m_listMemberGuid = new List<Guid>();
    }

    /// <summary>
    /// One party member. Write and Read move nine fields in the same order; m_level goes as an int,
    /// while job and state go as bytes.
    /// </summary>
    public class CPartyMember {
        public byte m_leader;           //파티장인지 여부
        public string m_name;           //이름
        public byte m_state;            //온/오프라인
        public byte m_job;              //직업
        public int m_level;             //레벨
        public int m_avatar;
        public int m_hairShape;
        public int m_hairColor;
        public int m_faceShape;

        /// <summary>
        /// The name starts out empty, so a default member has an empty name rather than null.
        /// </summary>
        public CPartyMember() {
            m_leader = 0;
            m_name = string.Empty;
            m_state = 0;
            m_job = 0;
            m_level = 0;
            m_avatar = 0;
            m_hairShape = 0;
            m_hairColor = 0;
            m_faceShape = 0;
        }

        public void Write(Message msg) {
            msg.Write(m_leader);
            msg.Write(m_name);
            msg.Write(m_state);
            msg.Write(m_job);
            msg.Write(m_level);
            msg.Write(m_avatar);
            msg.Write(m_hairShape);
            msg.Write(m_hairColor);
            msg.Write(m_faceShape);
        }

        public void Read(Message msg) {
            msg.Read(out m_leader);
            msg.Read(out m_name);
            msg.Read(out m_state);
            msg.Read(out m_job);
            msg.Read(out m_level);
            msg.Read(out m_avatar);
            msg.Read(out m_hairShape);
            msg.Read(out m_hairColor);
            msg.Read(out m_faceShape);
        }
    }

    public class CPartyInfo {
        public Guid m_guid;
        public byte m_state;
        public string m_stageName;
        public byte m_stageDifficulty;
        public int m_conditionStageIndex;
        public byte m_conditionLevel;

        public List<CPartyMember> m_members = new List<CPartyMember>();

        /// <summary>
        /// m_guid is not set here and stays Guid.Empty until it is assigned or read.
        /// </summary>
        public CPartyInfo() {
            m_state = 0 ;
            m_stageName = string.Empty;
            m_stageDifficulty = 0;
            m_conditionStageIndex = 0;
            m_conditionLevel = 0;
            m_members.Clear();
        }

        public void Write(Message msg) {
            msg.Write(m_guid);
            msg.Write(m_state);
            msg.Write(m_stageName);
            msg.Write(m_stageDifficulty);
            msg.Write(m_conditionStageIndex);
            msg.Write(m_conditionLevel);

            // The count is taken from the list and sent with WriteScalar, so the receiver must
            // read it with ReadScalar. For example, a party of three sends 3 followed by three
            // member blocks of nine fields each.
            long scalarCount = m_members.Count;
            msg.WriteScalar(scalarCount);
            for (int i = 0; i < scalarCount; i++) {
                m_members[i].Write(msg);
            }
        }

        /// <summary>
        /// Header fields come back in the order Write sent them. Members are appended to m_members,
        /// so a CPartyInfo fresh from the constructor ends up holding exactly the counted members.
        /// </summary>
        public void Read(Message msg) {
            msg.Read(out m_guid);
            msg.Read(out m_state);
            msg.Read(out m_stageName);
            msg.Read(out m_stageDifficulty);
            msg.Read(out m_conditionStageIndex);
            msg.Read(out m_conditionLevel);

            long scalarCount = 0;
            msg.ReadScalar(ref scalarCount);
            for (int i = 0; i < scalarCount; i++) {
                CPartyMember member = new CPartyMember();
                member.Read(msg);
                m_members.Add(member);
            }
        }
    }
}
