/*
 * Keeps the notice board list and the timed shout notices the server sends, and shows single
 * shouts as they arrive. Unlike the mail and mini shop singletons, this constructor registers
 * nothing; NoticeAddListener must be called to add this instance to the entry, lobby and battle
 * clients. DoNoticeReq asks every active client for the board list, and its ack replaces
 * m_listNoticeData and raises HandlerUpdateNoticeUI. The shout list notify replaces
 * m_listNoticeShoutData with parsed copies and raises no event.
 */
using System.Collections.Generic;
using Nettention.Proud;
using Zenvavan.Core;
using Zenvavan.Common.Notice;
using System;
using Zenvavan.Game.UI;
using Zenvavan.Game;

namespace Zenvavan.Framework.Network.DataClass
{
    public class NoticeShoutData
    {
        public int m_nStartYear;            // 시작하는 년
        public int m_nStartMonth;           // 시작하는 월
        public int m_nStartDay;             // 시작하는 일
        public int m_nStartHour;            // 시작하는 시간
        public int m_nStartMinute;          // 시작하는 분
        public int m_nStartSecond;          // 시작하는 초

        public int m_nEndYear;              // 끝나는 년
        public int m_nEndMonth;             // 끝나는 월
        public int m_nEndDay;               // 끝나는 일
        public int m_nEndHour;              // 끝나는 시간
        public int m_nEndMinute;            // 끝나는 분
        public int m_nEndSecond;            // 끝나는 초

        public byte m_DailyRepeat;          // 알림끼리 (0:반복함,1:반복하지않는다)
        public Int16 m_RepeatMinute;         // 반복주기(분단위, UINT16 max~65,535)
        public String m_RegisterName;        // 공지등록한 관리자
        public byte m_Position;             // 표시위치(0:표시하지않음,1:우측상단표시,2:중앙중단표시)
        public String m_SubStance;           // 알림 내용
        public bool m_NoticeOn;             // 팝업을 완료후 업데이트하기 위해서 추가함

        /// <summary>
        /// The same start and end as the int fields above, combined into DateTime values.
        /// </summary>
        public DateTime m_cDateStart;
        public DateTime m_cDateEnd;

    }

    public class NoticeInfo : BaseSingleton<NoticeInfo>
    {
        /// <summary>
        /// Replaced wholesale by each shout list notify; a single shout notify does not add to it.
        /// </summary>
        List<NoticeShoutData> m_listNoticeShoutData = new List<NoticeShoutData>();
        List<CNotice> m_listNoticeData = new List<CNotice>();
        /// <summary>
        /// Only set from outside through pNoticeShoutData; no handler here writes it.
        /// </summary>
        CNoticeShout m_cNoticeShoutData;

        public delegate void DelegateUpdateNoticeUI();
        public static event DelegateUpdateNoticeUI HandlerUpdateNoticeUI;

        public NoticeInfo()
        {
        }

        public List<NoticeShoutData> plistNoticeShoutData
        {
            get
            {
                // Returns the live list, so callers that add or remove entries change the stored
                // list. plistNoticeShoutDatas returns an array copy, though it still shares the
                // same entry objects.
                return m_listNoticeShoutData;
            }
        }

        public NoticeShoutData[] plistNoticeShoutDatas
        {
             get
            {
                return m_listNoticeShoutData.ToArray();
            }
        }

        public CNoticeShout pNoticeShoutData
        {
            get
            {
                return m_cNoticeShoutData;
            }
            set
            {
                m_cNoticeShoutData = value;
            }
        }

        public CNotice[] pNoticeDatas
        {
            get
            {
                return m_listNoticeData.ToArray();
            }
        }

        public void NoticeAddListener()
        {
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.pEntryClient.AddListener(this);
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.AddListener(this);
            }
        }


        public void DoNoticeReq()
        {
            // Asks each active client (lobby, battle and entry) without starting a server wait.
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.NoticReq();
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.NoticReq();
            if(BaseMonoSingleton<NetworkManager>.instance.pActiveEntryClient)
                BaseMonoSingleton<NetworkManager>.instance.pEntryClient.NoticReq();
        }

        bool NoticeAckDelegate(HostID remote, RmiContext rmiContext, CChunkNotice notice)
        {
            // Each ack replaces the stored list with the received notices in order, then raises
            // the UI event.
            m_listNoticeData.Clear();
            for (int i = 0; i < notice.m_noticeList.Count; i++)
                m_listNoticeData.Add(notice.m_noticeList[i]);

            UpdateNoticeUI();

            return true;
        }

        void UpdateNoticeUI()
        {
            if (HandlerUpdateNoticeUI != null)
            {
                HandlerUpdateNoticeUI();
            }            
        }
     
        bool NoticeShoutNotifyDelegate(HostID remote, RmiContext rmiContext, CNoticeShout noticeShout)
        {

            // Only positions 1 and 2 show a message, and other values are dropped. The text is
            // localized and tag-processed before display, and it is not stored.
            if (noticeShout.m_position == 1 || noticeShout.m_position == 2) 
			{
                String text = EnumNoticeLocalizer.GetText(noticeShout);
                text = TextTagProcessor.apply(text);
                PopupMessage.NoticeMessage(text);
			}
            return true;
        }

        bool NoticeShoutListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkNoticeShout noticeShoutList)
        {
            m_listNoticeShoutData.Clear();
            for (int i = 0; i < noticeShoutList.m_noticeShoutList.Count; i++)
            {
                 NoticeShoutData temp = new NoticeShoutData();

                // Dates are read from fixed positions: the year from characters 0 to 3, then
                // month, day, hour, minute and second as two digits at 5, 8, 11, 14 and 17. The
                // characters in between are ignored. A string shorter than 19 characters makes
                // Substring throw ArgumentOutOfRangeException, and non-digits make int.Parse throw
                // FormatException, leaving the list only partly refilled.
                temp.m_nStartYear = int.Parse((noticeShoutList.m_noticeShoutList[i].m_startDate).Substring(0, 4));
                temp.m_nStartMonth = int.Parse((noticeShoutList.m_noticeShoutList[i].m_startDate).Substring(5, 2));
                temp.m_nStartDay = int.Parse((noticeShoutList.m_noticeShoutList[i].m_startDate).Substring(8, 2));
                temp.m_nStartHour = int.Parse((noticeShoutList.m_noticeShoutList[i].m_startDate).Substring(11, 2));
                temp.m_nStartMinute = int.Parse((noticeShoutList.m_noticeShoutList[i].m_startDate).Substring(14, 2));
                temp.m_nStartSecond = int.Parse((noticeShoutList.m_noticeShoutList[i].m_startDate).Substring(17, 2));

                temp.m_nEndYear = int.Parse((noticeShoutList.m_noticeShoutList[i].m_endDate).Substring(0, 4));
                temp.m_nEndMonth = int.Parse((noticeShoutList.m_noticeShoutList[i].m_endDate).Substring(5, 2));
                temp.m_nEndDay = int.Parse((noticeShoutList.m_noticeShoutList[i].m_endDate).Substring(8, 2));
                temp.m_nEndHour = int.Parse((noticeShoutList.m_noticeShoutList[i].m_endDate).Substring(11, 2));
                temp.m_nEndMinute = int.Parse((noticeShoutList.m_noticeShoutList[i].m_endDate).Substring(14, 2));
                temp.m_nEndSecond = int.Parse((noticeShoutList.m_noticeShoutList[i].m_endDate).Substring(17, 2));

                temp.m_DailyRepeat = noticeShoutList.m_noticeShoutList[i].m_dailyRepeat;
                temp.m_Position = noticeShoutList.m_noticeShoutList[i].m_position;
                temp.m_RegisterName = noticeShoutList.m_noticeShoutList[i].m_registerName;
                temp.m_RepeatMinute = noticeShoutList.m_noticeShoutList[i].m_repeatMinute;
                // Stores the localized text from EnumNoticeLocalizer rather than raw server text.
                temp.m_SubStance = EnumNoticeLocalizer.GetText(noticeShoutList.m_noticeShoutList[i]);
                // Every entry starts with m_NoticeOn false.
                temp.m_NoticeOn = false;

                // new DateTime throws ArgumentOutOfRangeException when a parsed part is out of
                // range, such as a month of 13.
                temp.m_cDateStart = new DateTime(temp.m_nStartYear, temp.m_nStartMonth, temp.m_nStartDay, temp.m_nStartHour, temp.m_nStartMinute, temp.m_nStartSecond);
                temp.m_cDateEnd = new DateTime(temp.m_nEndYear, temp.m_nEndMonth, temp.m_nEndDay, temp.m_nEndHour, temp.m_nEndMinute, temp.m_nEndSecond);
                       
                m_listNoticeShoutData.Add(temp);
            }

            return true;
        }
    }
}
