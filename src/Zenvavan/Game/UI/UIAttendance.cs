/*
 * Shows the login bonus popup: PopUp opens it and fills one DayRow per bonus entry, numbering days
 * from 1. The continued-day count is passed to every row so each one picks its check, marker and
 * effect. The tutorial is paused while the popup is enabled and resumed when it closes.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.External;

using Zenvavan.Game.Tutorial;

namespace Zenvavan.Game.UI
{
    public class UIAttendance : MonoBehaviour
    {
        #region SerializeField Member

        [SerializeField]
        DayRow[] m_caDayRow;

        #endregion

        #region Private Member
        private List<DayRow> m_listDayRowList = new List<DayRow>();
        #endregion

        public static void PopUp(List<CLoginBonusTableRow> i_listAttendanceItem, byte i_ContinueDay )
        {
            UIAttendance cUIAttendance = UIWorldFunction.AttendancePopUp();

            // 출석 정보 NGUI 셋팅
            cUIAttendance.SetLogBonus(i_listAttendanceItem, i_ContinueDay);
        }

        public void SetLogBonus(List<CLoginBonusTableRow> i_listAttendanceItem, byte i_ContinueDay )
        {
            // Needs at least as many DayRow entries as bonus rows. Example: continue day 2 checks
            // day 1 and arms the effect on day 2.
            for( int i = 0; i < i_listAttendanceItem.Count; ++i )
            {
                m_caDayRow[i].DayRowSetting(i_listAttendanceItem[i], i+1, i_ContinueDay);
                m_caDayRow[i].DayRowEffect(i+1, i_ContinueDay);
            }
        }
        void Start()
        {
        }

        void Update()
        {

        }

        void OnEnable()
        {
            BaseMonoSingleton<TutorialManager>.instance.Pause();
        }

        public void OnClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_ATTENDANCE);
            BaseMonoSingleton<TutorialManager>.instance.Resume();

            var heroInfo = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo;

            heroInfo.ChangeJobSettingLinkCheck();
        }
    }
}
