/*
 * Shows scheduled notice broadcasts by checking, each frame, every entry in the NoticeInfo notice
 * list against the current server time from NetworkManager. An entry whose start-to-end window
 * contains the server time, and whose daily hour window does too when daily repeat is set, is
 * either shown once and removed (repeat 0) or shown whenever the whole minutes since its start are
 * a multiple of its repeat interval. Its m_NoticeOn flag stops one matching minute from showing
 * the notice on every frame. The position value picks the target: 1 shows a banner, 0 posts to
 * chat, and 2 does both. Entries past their end time are removed, and the frame's server time is
 * kept for the next frame's one-minute check.
 */
using System;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.UI.InGame;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common.Notice;

namespace Zenvavan.Game.UI.OutPlay
{
	public class NoticeShoutScheduler : MonoBehaviour {

		/// <summary>
		/// 인스턴스
		/// </summary>
		
		static NoticeShoutScheduler ms_cInstance = null;
		/// <summary>
		/// Holds the last instance that ran Awake; stays null until a scheduler has been created.
		/// </summary>
		public static NoticeShoutScheduler pNoticeShoutschedulerInstance  {
			get {
				return ms_cInstance;
			}
		}
		
		
		
		private NoticeShoutMessage			m_cNoticeShoutMessage;
		/// <summary>
		/// Written with the elapsed minute count whenever a one-minute-interval notice is shown.
		/// </summary>
		private int m_nOneRepeatMinuteTotal = 0;
		/// <summary>
		/// Server time seen on the previous Update; starts at DateTime.MinValue, so on the first
		/// frame it is earlier than any notice start.
		/// </summary>
		private DateTime m_cPrevServerTime = DateTime.MinValue;


		void Awake() {

			// A second scheduler is logged but still replaces the first as the static instance.
			if(null != ms_cInstance) {
				Framework.Util.Log("Error NoticeShoutScheduler ms_cInstance ");
			}

			ms_cInstance = this;
		}

		void Start () 
		{
			
		}

		public void SetNoticeShoutScheduler(CChunkNoticeShout i_NoticeShoutList)
		{

		}

	


		void Update () {
			
			if(BaseSingleton<NoticeInfo>.instance != null)
			{
				int nStartTimeTotal = 0;
				int nDateTimeHour = 0;
				int nDateTimeTotal = 0;

				// One server-time read per frame, so every notice in the loop is judged against
				// the same moment.
				DateTime cDateTime = BaseMonoSingleton<NetworkManager>.instance.pNowServerTime;

				for(int i =0; i < BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas.Length; i++)
				{
					if(cDateTime >= BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_cDateStart && 
					   cDateTime <= BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_cDateEnd)
					{
						TimeSpan dateTimeSpan =  (cDateTime) - (BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_cDateStart);

						// Elapsed whole minutes since the notice start. For example, 1 day 2 h 5 m
						// gives 1440 + 120 + 5 = 1565; seconds are dropped.
						nStartTimeTotal = dateTimeSpan.Days * 24 * 60;
						nDateTimeHour = dateTimeSpan.Hours * 60;
						nDateTimeTotal = nStartTimeTotal + nDateTimeHour + dateTimeSpan.Minutes ;

						if(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_DailyRepeat == 1)
						{
							// Compares minutes since midnight. At 14:30 the current value is 870,
							// and a 14:00 to 15:00 window spans 840 to 900, so the notice passes;
							// both ends of the window count.
							int nNowTime = cDateTime.Hour * 60 + cDateTime.Minute;
							int nNoticeStartTimeTotal =BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_nStartHour * 60 + BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_nStartMinute;
							int nNoticeEndTimeTotal = BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_nEndHour * 60 + BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_nEndMinute;
							
							if(nNoticeStartTimeTotal <= nNowTime && nNowTime <= nNoticeEndTimeTotal)
							{
								
							}
							else
							{
								continue;
							}
							
						}
						// Interval 0 marks a one-shot notice: it is shown on the first frame
						// inside its window, and then the entry at index i is removed from
						// plistNoticeShoutData.
						if( BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_RepeatMinute == 0)
						{
							// Prefers a NoticeShoutMessage child of this object for the banner and
							// falls back to the global notice popup only when none is found.
							m_cNoticeShoutMessage = base.gameObject.GetComponentInChildren<NoticeShoutMessage>();
							
							if(m_cNoticeShoutMessage == null)
							{
								
								if(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 1 || BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 2)
								{
									PopupMessage.NoticeMessage(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_SubStance);
								}
								
							}
							else
							{
								
								if(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 1 || BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 2)
								{
									m_cNoticeShoutMessage.setNoticeMessage(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_SubStance);
								}
							}
							
							// Chat output depends on a UIChat instance; without one, the chat part
							// is skipped while any banner part still shows.
							if(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 0 || BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 2)
							{
								
								if(BaseMonoSingleton<UIChat>.instance != null)
									BaseMonoSingleton<UIChat>.instance.NoticeChat(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_SubStance);
							}
							
							BaseSingleton<NoticeInfo>.instance.plistNoticeShoutData.RemoveAt(i);
						}
						else
						{
							// Fires on minutes that are a multiple of the interval. With interval
							// 10, elapsed minutes 20 and 30 match, while 21 to 29 reach the else
							// branch.
							if(nDateTimeTotal % BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_RepeatMinute == 0 || nDateTimeTotal ==0)
							{
								// With interval 1 every minute matches, so the reset below is
								// never reached. Instead, the latch clears on the first frame
								// after this notice's current elapsed minute began, judged
								// against the previous frame's server time.
								if(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_RepeatMinute == 1 && m_cPrevServerTime < BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_cDateStart.AddMinutes(nDateTimeTotal) )
								{
									BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_NoticeOn = false;
								}
								// The flag lets only the first frame of a matching minute show the
								// notice; later frames in that minute see it set and do nothing.
								if(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_NoticeOn == false)
								{
									
									m_cNoticeShoutMessage = base.gameObject.GetComponentInChildren<NoticeShoutMessage>();
									
									if(m_cNoticeShoutMessage == null)
									{
										
										if(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 1 || BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 2)
										{
											
											PopupMessage.NoticeMessage(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_SubStance);
										}
										
									}
									else
									{
										
										if(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 1 || BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 2)
										{
											
											m_cNoticeShoutMessage.setNoticeMessage(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_SubStance);
										}
									}
									
									if(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 0 || BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_Position == 2)
									{
										
										if(BaseMonoSingleton<UIChat>.instance != null)
											BaseMonoSingleton<UIChat>.instance.NoticeChat(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_SubStance);
									}
									
									if(BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_RepeatMinute == 1 )
									{
										m_nOneRepeatMinuteTotal = nDateTimeTotal;
									}
									// Set after showing, so the rest of this minute is suppressed
									// until a non-matching minute or, for interval 1, the reset
									// above clears it.
									BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_NoticeOn = true;
								} 
							}
							else
							{
								// Any non-matching minute re-arms the notice for the next multiple
								// of its interval.
								BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_NoticeOn = false;
							}
						}
					}
					else
					{
						// Past its end time, the entry at index i is removed from
						// plistNoticeShoutData, but only while that list is non-empty.
						if(cDateTime > BaseSingleton<NoticeInfo>.instance.plistNoticeShoutDatas[i].m_cDateEnd && BaseSingleton<NoticeInfo>.instance.plistNoticeShoutData.Count > 0)
							BaseSingleton<NoticeInfo>.instance.plistNoticeShoutData.RemoveAt(i);
					}
				}
				// Stored after the loop, so the next frame's one-minute check compares against the
				// server time used in this frame.
				m_cPrevServerTime = cDateTime;
			}

		}
	}
}
