using System.Collections.Generic;
using Nettention.Proud;

namespace Zenvavan.Common.Notice
{
    public class CNotice        // 일반 공지 목록에서 단 하나의 아이템
    {
        public int m_index;             // 공지 목록, 서버에서 오름차순 및 가장 최근 것이 위로 오도록 정렬하므로 사용하지 않음
        public byte m_category;         // 공지 카테고리
        public string m_title;          // 공지 제목
        public string m_subStance;      // 공지 DBID
        public string m_regDate;        // 공지 을 등록한 날짜
    }

    /// <summary>
    /// The count is a byte, so at most 255 notices are described.
    /// </summary>
    public class CChunkNotice   // 일반 공지 목록
    {
        public byte m_count;    // 일반 공지 목록의 개수
        public List<CNotice> m_noticeList = new List<CNotice>();    // 목록의 아이템
    }

    public class CNoticeShout   // 반복 외침 목록에서 단 하나의 아이템
    {
        public string m_startDate;              // 시작 날짜; DB CRegDate
        public string m_endDate;                // 끝 날짜; DB CRegDate
        public short m_repeatMinute;            // 반복 분 단위; DBShort
        public string m_registerName;             // 공지 DBName

        public byte m_position;                 // 메세지 위치
        public byte m_dailyRepeat;              // 하루 반복 여부
        public string m_subStance_kor;
        public string m_subStance_eng;
        public string m_subStance_jpn;
        public string m_subStance_gan;
        public string m_subStance_bun;
    }

    /// <summary>
    /// The count is a byte, so at most 255 shouts are described.
    /// </summary>
    public class CChunkNoticeShout  // 반복 외침 목록
    {
        public byte m_count;        // 반복 외침 목록 아이템 개수

        public List<CNoticeShout> m_noticeShoutList = new List<CNoticeShout>();    // 반복 외침 목록 아이템
    }
}
