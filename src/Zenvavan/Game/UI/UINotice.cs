/*
 * Drives the notice popup: a list of title rows, a body label and a "once a day" check mark.
 * OnEnable restores the check mark from PlayerPrefs and requests the notices from NoticeInfo.
 * OnUpdateNotice, registered on NoticeInfo's update event, fills the rows, selects the first one
 * and shows its body. OnSelectNotice swaps the body when another row is chosen, but only after the
 * first fill. OnOneDayCheck toggles the mark and stores the server's day of month under
 * "NoticeOpenCheck".
 */
using System;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using UnityEngine;

namespace Zenvavan.Game.UI
{
	public class UINotice : MonoBehaviour
    {
		[SerializeField]
		private  NoticeRow[]	m_cNoticeRow;
		
		[SerializeField]
		private  UILabel	m_cNoticeTextSubStanceInfo;


		[SerializeField]
		private UISprite	m_cOneDayCheck;


		/// <summary>
		/// Stays false until OnUpdateNotice has filled the list. While false, OnSelectNotice does
		/// nothing, and onClose resets it.
		/// </summary>
		private bool		m_bUpdateNotice = false;

        /// <summary>
        /// Start 보다 선행
        /// </summary>
		void Awake()
		{
			// The handler is removed from this static event in OnDestroy.
			NoticeInfo.HandlerUpdateNoticeUI += new NoticeInfo.DelegateUpdateNoticeUI(OnUpdateNotice);
		}

		void OnDestroy()
		{
			// The removal uses a new delegate for the same method, which matches the one added in
			// Awake.
			NoticeInfo.HandlerUpdateNoticeUI -= new NoticeInfo.DelegateUpdateNoticeUI(OnUpdateNotice);
		}

		/// <summary>
        /// 창 닫기
        /// </summary>
		public void onClose()
        {
			m_bUpdateNotice = false;

            BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_NOTICE );
        }
		
		
		void OnEnable()
		{
			DateTime			i_time;
		
			i_time = BaseMonoSingleton<NetworkManager>.instance.pNowServerTime;
			
			

			// Days run from 1 to 31, so a stored 0 never matches. If the check was set on day 14
			// and the popup reopens on day 14, the mark stays shown. If it reopens on day 15, the
			// mark is hidden and the stored value is reset to 0.
			if( PlayerPrefs.GetInt("NoticeOpenCheck") != i_time.Day )
			{
				m_cOneDayCheck.gameObject.SetActive( false );
				
			
				PlayerPrefs.SetInt("NoticeOpenCheck", 0);
				PlayerPrefs.Save();
			
			}
			//같은 일이면 기존 셋팅 따라간다	
			else if( PlayerPrefs.GetInt("NoticeOpenCheck") > 0 )    // 일당 한번이다.
			{
				
				m_cOneDayCheck.gameObject.SetActive( true );
				
			
				
			}
		
			// The request is sent on every enable, whatever the check mark says.
			BaseSingleton<NoticeInfo>.instance.DoNoticeReq();
		}
		
		void OnDisable()
		{
		}
		
				
		public void OnUpdateNotice()
		{
			// Ends at the number of rows shown minus 1, so -1 means nothing was shown. With 3
			// notices and 5 rows, rows 0 to 2 are shown and the count ends at 2.
			int				i_nCount = -1;
			
			for(int i=0; i<m_cNoticeRow.Length; ++i)
			{
				m_cNoticeRow[i].gameObject.SetActive(false);	
			}


			// Stops at whichever is shorter, the notice list or the row array. Extra notices get
			// no row.
			for(int i=0; i<BaseSingleton<NoticeInfo>.instance.pNoticeDatas.Length && i<m_cNoticeRow.Length; ++i)
			{
				m_cNoticeRow[i].gameObject.SetActive(true);

				m_cNoticeRow[i].GetComponent<NoticeRow>().pTitleInfoNon = BaseSingleton<NoticeInfo>.instance.pNoticeDatas[i].m_title;
				m_cNoticeRow[i].GetComponent<NoticeRow>().pTitleInfoSelect = BaseSingleton<NoticeInfo>.instance.pNoticeDatas[i].m_title;
				m_cNoticeRow[i].GetComponent<NoticeRow>().pTitleCategoryKind = BaseSingleton<NoticeInfo>.instance.pNoticeDatas[i].m_category;
				i_nCount++;			
			}
			
			// With no notices, the body is cleared and row selection is still allowed.
			if( i_nCount < 0 )
			{
				m_cNoticeTextSubStanceInfo.text = string.Empty;
				m_bUpdateNotice = true;
				return;
			}

			// At least one row and one notice exist here, so the first row is selected.
			m_cNoticeRow[0].GetComponentInChildren<UIToggle>().value = true;
			
			m_cNoticeTextSubStanceInfo.text = string.Empty;
			
			
			// The cleaned text is written back into the shared notice data, with CRLF turned into
			// LF and the {N} tags removed.
			BaseSingleton<NoticeInfo>.instance.pNoticeDatas[0].m_subStance = BaseSingleton<NoticeInfo>.instance.pNoticeDatas[0].m_subStance.Replace( "\r\n", "\n" );
			BaseSingleton<NoticeInfo>.instance.pNoticeDatas[0].m_subStance = BaseSingleton<NoticeInfo>.instance.pNoticeDatas[0].m_subStance.Replace( "{N}", string.Empty);
	
			m_cNoticeTextSubStanceInfo.text = BaseSingleton<NoticeInfo>.instance.pNoticeDatas[0].m_subStance;
			
			
			// A blank line separates the body from the registration date.
			m_cNoticeTextSubStanceInfo.text +="\n\n";
			
			m_cNoticeTextSubStanceInfo.text += BaseSingleton<NoticeInfo>.instance.pNoticeDatas[0].m_regDate;



			m_bUpdateNotice = true;
		}
		
		/// <summary>
		/// i_nActiveValue indexes pNoticeDatas directly and must be within its length.
		/// </summary>
		public void OnSelectNotice(int i_nActiveValue)
		{
			if(m_bUpdateNotice == false)
				return;
			
			if(GetComponentInChildren<UIScrollBar>() != null)
			{
				// Resets the first UIScrollBar found under the popup, so a new body starts from
				// the scroll bar's 0 position.
				GetComponentInChildren<UIScrollBar>().value = 0.0f;
			}
			m_cNoticeTextSubStanceInfo.text = string.Empty;
			
			BaseSingleton<NoticeInfo>.instance.pNoticeDatas[i_nActiveValue].m_subStance = BaseSingleton<NoticeInfo>.instance.pNoticeDatas[i_nActiveValue].m_subStance.Replace( "\r\n", "\n" );
			BaseSingleton<NoticeInfo>.instance.pNoticeDatas[i_nActiveValue].m_subStance = BaseSingleton<NoticeInfo>.instance.pNoticeDatas[i_nActiveValue].m_subStance.Replace( "{N}", string.Empty);
	
			m_cNoticeTextSubStanceInfo.text = BaseSingleton<NoticeInfo>.instance.pNoticeDatas[i_nActiveValue].m_subStance;
			
			m_cNoticeTextSubStanceInfo.text +="\n\n";
			
			m_cNoticeTextSubStanceInfo.text += BaseSingleton<NoticeInfo>.instance.pNoticeDatas[i_nActiveValue].m_regDate;
		}
		
		/// <summary>
		/// Flips the mark. On, it stores the current server day; off, it stores 0, which never
		/// equals a real day.
		/// </summary>
		public void OnOneDayCheck()
		{
			if(m_cOneDayCheck.gameObject.activeSelf == false)
			{
				m_cOneDayCheck.gameObject.SetActive(true);
				
			
				DateTime			i_time;		
				i_time = BaseMonoSingleton<NetworkManager>.instance.pNowServerTime;
			
			
				PlayerPrefs.SetInt("NoticeOpenCheck", i_time.Day);
			}
			else
			{
				m_cOneDayCheck.gameObject.SetActive(false);
				PlayerPrefs.SetInt("NoticeOpenCheck", 0);     // 아무값이나 넣으면된다.
			}
			
		
			PlayerPrefs.Save();
		}
	}
}
