/*
 * Drives the PvP ranking panel. It shows the player's own level, name and weekly and accumulated
 * standing, and pages a set of row widgets through either cached ranking entries or the reward
 * table. Ranking entries live in PVPInfo dictionaries keyed by 1-based list position, and the week
 * and accumulated tabs each keep their own page start. The arrow buttons move that start in steps
 * of five, while the top and my-rank buttons jump it. When a needed position is not cached, a
 * request for 60 entries goes to PVPInfo instead of drawing; UpdateUiRankingInfo, subscribed to
 * PVPInfo's ranking handler while the panel is enabled, redraws the current page. Update refreshes
 * the ticket count and recharge countdown every frame.
 */
using System;
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.Common.Network;
using Zenvavan.Common.Network.Alim;
using System.Diagnostics;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;
using Zenvavan.Game;
using DebugException = System.Exception;
using Exception = System.Exception;
using int64 = System.Int64;

namespace Zenvavan.Game.UI
{
    using Debug = UnityEngine.Debug;
    public class UIPvpRanking : MonoBehaviour
    {
        /// <summary>
        /// Number of entries asked for in each ranking request. Update also uses it as the seconds
        /// in a minute when it splits the recharge countdown.
        /// </summary>
        private const int m_nLoadObjCountMax = 60;

        [SerializeField]
        private UILabel m_Lv;
        [SerializeField]
        private UILabel m_PlayerName;
        [SerializeField]
        private UILabel m_WeekRankingNum;
        [SerializeField]
        private UILabel m_WeekPointNum;
        [SerializeField]
        private UILabel m_AccumulateRanking;
        [SerializeField]
        private UILabel m_AccumulateScore;
        [SerializeField]
        private ZenvavanToggle[] m_aRankingTab;
        /// <summary>
        /// One widget per visible ranking slot. OnChangeRankingTab indexes m_aPvpRewardRow with
        /// this array's length, so the reward array must be at least as long.
        /// </summary>
        [SerializeField]
        private UIPvpRankingRow[] m_aPvpRankingRow;
        [SerializeField]
        private UIPvpRewardRow[] m_aPvpRewardRow;
        /// <summary>
        /// Marker shown in place of the ranking labels while the player has no weekly ranking.
        /// </summary>
        [SerializeField]
        private UnityEngine.GameObject m_PvpInCheck;
        [SerializeField]
        private UnityEngine.GameObject m_LeftArrowBtn;
        [SerializeField]
        private UnityEngine.GameObject m_RightArrowBtn;
        [SerializeField]
        private UILabel m_TicketCountText;
        [SerializeField]
        private UILabel m_TicketChargeTimeText;

        private float nextTime;
        /// <summary>
        /// Last tab value passed to OnChangeRankingTab. -1 means none has been chosen yet, so
        /// OnEnable skips re-applying a tab.
        /// </summary>
        private int m_nRankingSelectTabIndex = -1;
        /// <summary>
        /// 1-based position of the first entry on the current week page. Row i shows the entry
        /// keyed by this value plus i.
        /// </summary>
        private int m_nWeekPageObjStart = 1;
        /// <summary>
        /// Works like the week page start but is kept separately, so each ranking tab remembers its
        /// own page.
        /// </summary>
        private int m_nAccumulatePageObjStart = 1;
        /// <summary>
        /// 1-based reward table position of the first reward row shown.
        /// </summary>
        private int m_nRewardPageObjStart = 1;
        private float TimeLeft = 1f;

        /// <summary>
        /// Tab the list currently draws. It is set only by OnChangeRankingTab and is read by every
        /// paging method to pick the dictionary and page start.
        /// </summary>
        private E_RANKING_TAB             m_eActiveRankingTab;


        /// <summary>
        /// Fills the header with the player's own data. A weekly ranking of zero or less shows the
        /// marker and returns before the ranking and score labels are written, so those labels keep
        /// whatever they held.
        /// </summary>
        private void MyInfoSetting()
        {
            m_Lv.text = "Lv." + BaseSingleton<PVPInfo>.instance.pMyInfo.pLevel;
            m_PlayerName.text = BaseSingleton<PVPInfo>.instance.pMyInfo.pNickname;
            // Hidden first so that a marker from an earlier call does not stay once the player has
            // a ranking.
            m_PvpInCheck.gameObject.SetActive(false);
            if (BaseSingleton<PVPInfo>.instance.pMyInfo.pWeeklyRanking <= 0)
            {
                m_PvpInCheck.gameObject.SetActive(true);
                return;
            }
            // The weekly percent is cast to int, so it is truncated: 12.9 shows as 12.
            m_WeekRankingNum.text = string.Format(Zenvavan.Core.BaseSingleton<Zenvavan.Framework.Localizer>.instance.getString(519000002),
                BaseSingleton<PVPInfo>.instance.pMyInfo.pWeeklyRanking, (int)BaseSingleton<PVPInfo>.instance.pMyInfo.pWeeklyPercent);
            m_WeekPointNum.text = string.Format(Zenvavan.Core.BaseSingleton<Zenvavan.Framework.Localizer>.instance.getString(519000003), BaseSingleton<PVPInfo>.instance.pMyInfo.pWeeklyScore);
            m_AccumulateRanking.text = Zenvavan.Core.BaseSingleton<Zenvavan.Framework.Localizer>.instance.getString(519000006) + ":" + BaseSingleton<PVPInfo>.instance.pMyInfo.pRanking;
            m_AccumulateScore.text = Zenvavan.Core.BaseSingleton<Zenvavan.Framework.Localizer>.instance.getString(519000047) + ":" + BaseSingleton<PVPInfo>.instance.pMyInfo.pScore;
        }

        /// <summary>
        /// The toggle value is cast straight to E_RANKING_TAB, so 0, 1 and 2 mean week, accumulated
        /// and reward. Page starts are not reset here, so switching back to a tab returns to the
        /// page left earlier.
        /// </summary>
        private void OnChangeRankingTab(int i_nActiveValue)
        {
            Debug.Log("OnChangeRankingTab");

            E_RANKING_TAB   eActiveTab = (E_RANKING_TAB)i_nActiveValue;
            m_eActiveRankingTab = eActiveTab;

            // Both ranking tabs share the same rows. SettingRankingListInfo picks the data source
            // from m_eActiveRankingTab, which is why that field is assigned above before this
            // call.
            if (eActiveTab == E_RANKING_TAB.E_RANKING_TAB_WEEK || eActiveTab == E_RANKING_TAB.E_RANKING_TAB_ACCUMULATE)
            {
                for (int i = 0; i < m_aPvpRankingRow.Length; ++i)
                {
                    m_aPvpRankingRow[i].gameObject.SetActive(true);
                    m_aPvpRewardRow[i].gameObject.SetActive(false);
                }
                SettingRankingListInfo();
            }
            else
            {
                for (int i = 0; i < m_aPvpRankingRow.Length; ++i)
                {
                    m_aPvpRankingRow[i].gameObject.SetActive(false);
                    m_aPvpRewardRow[i].gameObject.SetActive(true);
                }
                SettingRewardListInfo();
            }

            // Stored after drawing so that OnEnable can redraw this tab when the panel is shown
            // again.
            m_nRankingSelectTabIndex = i_nActiveValue;
        }

        /// <summary>
        /// Shows the reward table from m_nRewardPageObjStart. Row i is shown only while the table
        /// length is at least start + i, and it reads the row whose id is the base index plus start
        /// plus i. With start 6 and a table of 8 rows, rows 0 to 2 show positions 6 to 8 and the
        /// rest are hidden.
        /// </summary>
        private void SettingRewardListInfo()
        {
            Debug.Log("SettingRewardListInfo");
            // Base id that is added to the 1-based position to look up a reward row.
            int nTableIndex = 394000000;

            for (int i = 0; i < m_aPvpRewardRow.Length; ++i)
            {
                if (CTableManager.instance.getPvPRewardTable().Length >= m_nRewardPageObjStart + i)
                {
                    m_aPvpRewardRow[i].gameObject.SetActive(true);
                    CPvPRewardTableRow obj = CTableManager.instance.getPvPRewardRow(nTableIndex + m_nRewardPageObjStart + i);

                    // getRanking yields a string id that goes through the localizer, while getDia
                    // is shown as its plain number text.
                    m_aPvpRewardRow[i].pRanking = BaseSingleton<Localizer>.instance.getString(obj.getRanking());
                    m_aPvpRewardRow[i].pRewardVal = obj.getDia().ToString();
                }
                else
                {
                    m_aPvpRewardRow[i].gameObject.SetActive(false);
                }
            }

            // The left arrow is shown only when a previous page can exist, that is, when the start
            // is above 1.
            if (m_nRewardPageObjStart <= 1)
            {
                m_LeftArrowBtn.gameObject.SetActive(false);
            }
            else
            {
                m_LeftArrowBtn.gameObject.SetActive(true);
            }

            // The right arrow hides once the start reaches the table length, even if that page
            // shows just one row.
            if (m_nRewardPageObjStart >= CTableManager.instance.getPvPRewardTable().Length)
            {
                m_RightArrowBtn.gameObject.SetActive(false);
            }
            else
            {
                m_RightArrowBtn.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Draws the current ranking page from the active tab's dictionary. Row i shows the key
        /// start + i, and each row is shown or hidden on its own key, so a partly loaded or final
        /// page shows fewer rows. With start 26, row 0 shows position 26, row 1 shows 27, and so
        /// on.
        /// </summary>
        private void SettingRankingListInfo()
        {
            m_RightArrowBtn.gameObject.SetActive(true);
            for (int i = 0; i < m_aPvpRankingRow.Length; ++i)
            {
                bool bResult = false;
                int nUserListIndex = 0;
                if (m_eActiveRankingTab == E_RANKING_TAB.E_RANKING_TAB_WEEK)
                {
                    nUserListIndex = m_nWeekPageObjStart + i;
                    bResult = PVPInfo.instance.paWeeklyUserInfos.ContainsKey(nUserListIndex);
                    if (false != bResult)
                    {
                        m_aPvpRankingRow[i].gameObject.SetActive(true);
                        // Ranks 1 to 3 turn on the highlighted background. The flag is cleared for
                        // other ranks because rows are reused across pages.
                        if (BaseSingleton<PVPInfo>.instance.paWeeklyUserInfos[nUserListIndex].pRanking >= 1 && PVPInfo.instance.paWeeklyUserInfos[nUserListIndex].pRanking <= 3)
                        {
                            m_aPvpRankingRow[i].pTopRankingBG = true;
                        }
                        else
                        {
                            m_aPvpRankingRow[i].pTopRankingBG = false;
                        }
                        m_aPvpRankingRow[i].pJobIconIndex = BaseSingleton<PVPInfo>.instance.paWeeklyUserInfos[nUserListIndex].pJob;
                        m_aPvpRankingRow[i].pUserName = BaseSingleton<PVPInfo>.instance.paWeeklyUserInfos[nUserListIndex].pNickname;
                        m_aPvpRankingRow[i].pRanking = BaseSingleton<PVPInfo>.instance.paWeeklyUserInfos[nUserListIndex].pRanking.ToString();
                        m_aPvpRankingRow[i].pLv = "Lv." + BaseSingleton<PVPInfo>.instance.paWeeklyUserInfos[nUserListIndex].pLevel.ToString();
                        m_aPvpRankingRow[i].pPoint = BaseSingleton<PVPInfo>.instance.paWeeklyUserInfos[nUserListIndex].pScore.ToString();
                        // The UUID is stored so that clicking the row can ask for that user's
                        // details.
                        m_aPvpRankingRow[i].pUserGuid = BaseSingleton<PVPInfo>.instance.paWeeklyUserInfos[nUserListIndex].pUUID;
                    }
                    else
                    {
                        // The hidden row keeps its old text, which is overwritten when the row is
                        // shown again.
                        m_aPvpRankingRow[i].gameObject.SetActive(false);
                    }

                    // The left arrow only depends on the page start, so it is refreshed on each
                    // pass of the loop. The right arrow is shown before the loop.
                    if (m_nWeekPageObjStart <= 1)
                    {
                        m_LeftArrowBtn.gameObject.SetActive(false);
                    }
                    else
                    {
                        m_LeftArrowBtn.gameObject.SetActive(true);
                    }
                }
                else
                {
                    // Every tab other than week reads the accumulated dictionary here.
                    nUserListIndex = m_nAccumulatePageObjStart + i;
                    bResult = PVPInfo.instance.paAccumUserInfos.ContainsKey(nUserListIndex);
                    if (false != bResult)
                    {
                        m_aPvpRankingRow[i].gameObject.SetActive(true);
                        if (BaseSingleton<PVPInfo>.instance.paAccumUserInfos[nUserListIndex].pRanking >= 1 && PVPInfo.instance.paAccumUserInfos[nUserListIndex].pRanking <= 3)
                        {
                            m_aPvpRankingRow[i].pTopRankingBG = true;
                        }
                        else
                        {
                            m_aPvpRankingRow[i].pTopRankingBG = false;
                        }
                        m_aPvpRankingRow[i].pJobIconIndex = BaseSingleton<PVPInfo>.instance.paAccumUserInfos[nUserListIndex].pJob;
						m_aPvpRankingRow[i].pUserName = BaseSingleton<PVPInfo>.instance.paAccumUserInfos[nUserListIndex].pNickname;
						m_aPvpRankingRow[i].pRanking = BaseSingleton<PVPInfo>.instance.paAccumUserInfos[nUserListIndex].pRanking.ToString();
						m_aPvpRankingRow[i].pLv = "Lv." + BaseSingleton<PVPInfo>.instance.paAccumUserInfos[nUserListIndex].pLevel.ToString();
						m_aPvpRankingRow[i].pPoint = BaseSingleton<PVPInfo>.instance.paAccumUserInfos[nUserListIndex].pScore.ToString();
                        m_aPvpRankingRow[i].pUserGuid = BaseSingleton<PVPInfo>.instance.paAccumUserInfos[nUserListIndex].pUUID;
					}
					else
					{
						m_aPvpRankingRow[i].gameObject.SetActive(false);
					}

                    if (m_nAccumulatePageObjStart <= 1)
                    {
                        m_LeftArrowBtn.gameObject.SetActive(false);
                    }
                    else
                    {
                        m_LeftArrowBtn.gameObject.SetActive(true);
                    }
                }
            }

            
        }

        /// <summary>
        /// Jumps the active ranking tab back to position 1. If position 1 is not cached, it asks
        /// PVPInfo for 60 entries starting at 1 and does not draw; otherwise it redraws at once.
        /// Any tab other than week, including reward, resets the accumulated page.
        /// </summary>
        private void TopRankingSetting()
        {
            if (m_eActiveRankingTab == E_RANKING_TAB.E_RANKING_TAB_WEEK)
            {
                m_nWeekPageObjStart = 1;

                if (false == PVPInfo.instance.paWeeklyUserInfos.ContainsKey(m_nWeekPageObjStart))
                {
					// The tab is sent as its byte value: 0 for week, 1 for accumulated.
					PVPInfo.instance.SendPvpRankingInfoReq((byte)m_eActiveRankingTab, 0, m_nWeekPageObjStart, m_nLoadObjCountMax);
                }
                else
                {
                    SettingRankingListInfo();
                }
            }
            else
            {
                m_nAccumulatePageObjStart = 1;
                if (false == PVPInfo.instance.paAccumUserInfos.ContainsKey(m_nAccumulatePageObjStart))
                {
                    PVPInfo.instance.SendPvpRankingInfoReq((byte)m_eActiveRankingTab, 0, m_nAccumulatePageObjStart, m_nLoadObjCountMax);
                }
                else
                {
                    SettingRankingListInfo();
                }
            }
        }

        /// <summary>
        /// Moves the active tab to the page that holds the player's own rank, then loads or redraws
        /// that page the same way TopRankingSetting does.
        /// </summary>
        private void MyRankingSetting()
        {
            int     nMyRanking = 0;
            int     nMyListIndex = 0;
            int     nPageObjStart = 0;

            // The weekly ranking gates both tabs. With none, a popup is shown and no page changes,
            // even on the accumulated tab.
            if (BaseSingleton<PVPInfo>.instance.pMyInfo.pWeeklyRanking <= 0)
            {
                PopupMessage.alimMessage(ALIM_CODE.ALIM_PVP_RANKING_NOT);
                return;
            }

            if (m_eActiveRankingTab == E_RANKING_TAB.E_RANKING_TAB_WEEK)
            {
                nMyRanking = BaseSingleton<PVPInfo>.instance.pMyInfo.pWeeklyRanking;
            }
            else
            {
                nMyRanking = BaseSingleton<PVPInfo>.instance.pMyInfo.pRanking;
            }

            // Pages align to blocks of five: ranks ending 1 to 5 start at the x1 boundary, and
            // ranks ending 6 to 9 or 0 start at the x6 boundary. For example, 23 gives start 21,
            // 27 gives 26, and 30 gives 26.
            nMyListIndex = nMyRanking % 10;
            if (nMyListIndex >= 1 && nMyListIndex <= 5)
            {
                nPageObjStart = nMyRanking - (nMyListIndex - 1);
            }
            else
            {
                if (nMyListIndex == 0)
                {
                    // A remainder of 0 counts as 10, so 30 gives 30 - (10 - 6) = 26 rather than a
                    // start past the rank.
                    nMyListIndex = 10;
                }
                nPageObjStart = nMyRanking - (nMyListIndex - 6);
            }

            if (m_eActiveRankingTab == E_RANKING_TAB.E_RANKING_TAB_WEEK)
            {
                m_nWeekPageObjStart = nPageObjStart;
                // Only the page's first key is checked. If it is present, the page is drawn even
                // when later positions are missing.
                if (false == PVPInfo.instance.paWeeklyUserInfos.ContainsKey(m_nWeekPageObjStart))
                {
                    PVPInfo.instance.SendPvpRankingInfoReq((byte)m_eActiveRankingTab, 0, m_nWeekPageObjStart, m_nLoadObjCountMax);
                }
                else
                {
                    SettingRankingListInfo();
                }
            }
            else
            {
                m_nAccumulatePageObjStart = nPageObjStart;
                if (false == PVPInfo.instance.paAccumUserInfos.ContainsKey(m_nAccumulatePageObjStart))
                {
                    PVPInfo.instance.SendPvpRankingInfoReq((byte)m_eActiveRankingTab, 0, m_nAccumulatePageObjStart, m_nLoadObjCountMax);
                }
                else
                {
                    SettingRankingListInfo();
                }
            }
        }

        /// <summary>
        /// Steps the active tab back five positions. Nothing happens at a start of 5 or below, so
        /// from start 1 the button does nothing. Ranking tabs redraw if the new start is cached;
        /// otherwise they fetch a block that ends just before the old page.
        /// </summary>
        public void OnLeftArrowBtn()
        {
            Debug.Log("OnLeftArrowBtn()");
            int     nUserListIndex = 0;
            bool    bResult = false;

            if (m_eActiveRankingTab == E_RANKING_TAB.E_RANKING_TAB_REWARD)
            {
                // The reward page only steps back while its start is above 5, so start 6 goes to 1
                // and start 1 stays.
                if (m_nRewardPageObjStart > 5)
                {
                    m_nRewardPageObjStart = m_nRewardPageObjStart - 5;
                    SettingRewardListInfo();
                }
                else
                {
                    return;
                }
            }
            else
            {
                if (m_eActiveRankingTab == E_RANKING_TAB.E_RANKING_TAB_WEEK)
                {
                    if (m_nWeekPageObjStart > 5)
                    {
                        m_nWeekPageObjStart = m_nWeekPageObjStart - 5;
                    }
                    else
                    {
                        return;
                    }
                    nUserListIndex = m_nWeekPageObjStart;
                    bResult = PVPInfo.instance.paWeeklyUserInfos.ContainsKey(nUserListIndex);
                }
                else
                {
                    if (m_nAccumulatePageObjStart > 5)
                    {
                        m_nAccumulatePageObjStart = m_nAccumulatePageObjStart - 5;
                    }
                    else
                    {
                        return;
                    }
                    nUserListIndex = m_nAccumulatePageObjStart;
                    bResult = PVPInfo.instance.paAccumUserInfos.ContainsKey(nUserListIndex);
                }

                if (false == bResult)
                {
                    // Requests 60 entries that end at the last position of the new page: from
                    // start 61 this asks for 6 to 65. A start of 55 or less would give zero or
                    // below, so the value is clamped to 1.
                    int     nMinIndex = nUserListIndex - (m_nLoadObjCountMax - 5);
                    if (nMinIndex <= 0)
                    {
                        nMinIndex = 1;
                    }

                    PVPInfo.instance.SendPvpRankingInfoReq((byte)m_eActiveRankingTab, 0, nMinIndex, m_nLoadObjCountMax);
                }
                else
                {
                    SettingRankingListInfo();
                }
            }
        }

        /// <summary>
        /// Steps the active tab forward five positions. The reward tab advances while its start is
        /// 15 or less, so it stops at 20. For ranking tabs, the start advances only when the next
        /// page's first key is cached; otherwise a fetch is sent and the start is left unchanged.
        /// </summary>
        public void OnRightArrowBtn()
        {
            Debug.Log("OnRightArrowBtn()");
            int     nUserListIndex = 0;
            bool    bResult = false;

            if (m_eActiveRankingTab == E_RANKING_TAB.E_RANKING_TAB_REWARD)
            {
                if (m_nRewardPageObjStart <= 15)
                {
                    m_nRewardPageObjStart = m_nRewardPageObjStart + 5;
                    SettingRewardListInfo();
                }
                else
                {
                    return;
                }
            }
            else
            {
                if (m_eActiveRankingTab == E_RANKING_TAB.E_RANKING_TAB_WEEK)
                {
                    // Only the first position of the next page is checked before deciding whether
                    // to fetch.
                    nUserListIndex = m_nWeekPageObjStart + 5;
                    bResult = PVPInfo.instance.paWeeklyUserInfos.ContainsKey(nUserListIndex);
                }
                else
                {
                    nUserListIndex = m_nAccumulatePageObjStart + 5;
                    bResult = PVPInfo.instance.paAccumUserInfos.ContainsKey(nUserListIndex);
                }

                if (false == bResult)
                {
                    // nMinIndex equals the current start, so the 60 entries asked for begin at the
                    // page still shown, for example 26 to 85 from start 26.
                    int     nMinIndex = nUserListIndex - 5;
                    PVPInfo.instance.SendPvpRankingInfoReq((byte)m_eActiveRankingTab, 0, nMinIndex, m_nLoadObjCountMax);
                }
                else
                {
                    // bResult2 becomes true only when none of the new page's five keys are cached.
                    // The loop stops at the first key it finds.
                    bool bResult2 = false;
                    if (m_eActiveRankingTab == E_RANKING_TAB.E_RANKING_TAB_WEEK)
                    {
                        m_nWeekPageObjStart = m_nWeekPageObjStart + 5;
                        nUserListIndex = m_nWeekPageObjStart;
                        for (int i = 0; i < 5; ++i)
                        {
                            if (PVPInfo.instance.paWeeklyUserInfos.ContainsKey(nUserListIndex + i))
                            {
                                bResult2 = false;
                                break;
                            }
                            else
                            {
                                bResult2 = true;
                            }
                        }
                    }
                    else
                    {
                        m_nAccumulatePageObjStart = m_nAccumulatePageObjStart + 5;
                        nUserListIndex = m_nAccumulatePageObjStart;
                        for (int i = 0; i < 5; ++i)
                        {
                            if (PVPInfo.instance.paAccumUserInfos.ContainsKey(nUserListIndex + i))
                            {
                                bResult2 = false;
                                break;
                            }
                            else
                            {
                                bResult2 = true;
                            }
                        }
                    }

                    // When the new page has no entries, the start is moved back and nothing is
                    // redrawn; otherwise the new page is drawn.
                    if (true == bResult2)
                    {
                        if (m_eActiveRankingTab == E_RANKING_TAB.E_RANKING_TAB_WEEK)
                        {
                            m_nWeekPageObjStart = m_nWeekPageObjStart - 5;
                        }
                        else
                        {
                            m_nAccumulatePageObjStart = m_nAccumulatePageObjStart - 5;
                        }
                    }
                    else
                    {
                        SettingRankingListInfo();
                    }
                }
            }
        }

        public void OnTopRankingBtn()
        {
            Debug.Log("OnTopRankingBtn()");
            TopRankingSetting();
        }

        public void OnMyRankingBtn()
        {
            Debug.Log("OnMyRankingBtn()");
            MyRankingSetting();
        }

        public void onClose()
        {
            Debug.Log("UIPvpRanking : onClose()");
            BaseMonoSingleton<UIWorld>.instance.pMenu.popupPvpRanking(false);
        }

        /// <summary>
        /// Sends a PvP match request only when the selected hero has at least one ticket. With zero
        /// or fewer, a popup is shown instead.
        /// </summary>
        public void onConnectPvp()
        {
            Debug.Log("UIPvpRanking : onConnectPvp()");

            if (BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pPvpTicket <= 0)
            {
                PopupMessage.comfimTicketNot();
                return;
            }

            BaseSingleton<PVPInfo>.instance.sendCreatePvpReq();
        }

        private bool updateUIMyInfo(PVPInfo.MyInfo i_info)
        {
            Debug.Log("UIPvpRanking : updateUIMyInfo()");
            return true;
        }

        private bool updateUIUserInfo( PVPInfo.UserInfo[] i_aInfos )
        {
            Debug.Log("UIPvpRanking : updateUIUserInfo()");
            return true;
        }

        /// <summary>
        /// Runs when PVPInfo raises its ranking handler. It redraws the current page from the
        /// dictionaries and ends the server-wait state.
        /// </summary>
        private bool UpdateUiRankingInfo()
        {
            Debug.Log("UIPvpRanking : UpdateUiRankingInfo()");
            SettingRankingListInfo();
            UIWorldFunction.serverWaitingEnd();

            return true;
        }

        /// <summary>
        /// Recomputes the ticket recharge countdown each frame from PVPInfo's start time and the
        /// seconds that remained at that time: remaining = startRemain - (now - start). With 300 at
        /// the start and 174.3 seconds gone, 125.7 remains, which gives 2 minutes and 125 - 120 = 5
        /// seconds.
        /// </summary>
        private void Update()
        {
            float fNowTime = Time.realtimeSinceStartup;
            float fDiff = fNowTime - BaseSingleton<PVPInfo>.instance.pPvpTicketSecondStart;

            float fTimeRemain = BaseSingleton<PVPInfo>.instance.pPvpTicketSecondStartRemain - fDiff;

            int nMinute = 0;
            int nSecond = 0;
            m_TicketCountText.text = string.Format(BaseSingleton<Localizer>.instance.getString(519000012), BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pPvpTicket, 10);

            // At zero or below both fields stay 0, so the label shows a zero countdown rather than
            // negative values.
            if (fTimeRemain > 0)
            {
                nMinute = (int)(fTimeRemain / 60);
                nSecond = (int)fTimeRemain - (nMinute * m_nLoadObjCountMax);
            }

            m_TicketChargeTimeText.text = BaseSingleton<Localizer>.instance.getString(519000013) +
                                              string.Format(BaseSingleton<Localizer>.instance.getString(519000014), nMinute, nSecond);
        }

        private void OnTicketChargeReq()
        {
        }

        public void OnTicketCharge()
        {
            Debug.Log("OnTicketCharge");
            PopupMessage.comfimTicketCharge(new UIMessageBox.onClickOK(this.OnTicketChargeReq), 0);
        }

        /// <summary>
        /// Subscribes the three handlers only when a PVPInfo instance exists. It then refreshes the
        /// header and, if a tab was chosen earlier, redraws that tab with its kept page start.
        /// </summary>
        private void OnEnable()
        {
            if (PVPInfo.IsInstance())
            {
                PVPInfo.instance.updateUIMyInfoHandler += this.updateUIMyInfo;
                PVPInfo.instance.updateUIUserInfoHandler += this.updateUIUserInfo;
                PVPInfo.instance.updateUIRankingInfoHandler += this.UpdateUiRankingInfo;
            }

            MyInfoSetting();

            if (m_nRankingSelectTabIndex != -1)
            {
                OnChangeRankingTab(m_nRankingSelectTabIndex);
            }
        }

        /// <summary>
        /// Removes the same three handlers so PVPInfo events no longer reach this panel while it is
        /// disabled.
        /// </summary>
        private void OnDisable()
        {
            if (PVPInfo.IsInstance())
            {
                PVPInfo.instance.updateUIMyInfoHandler -= this.updateUIMyInfo;
                PVPInfo.instance.updateUIUserInfoHandler -= this.updateUIUserInfo;
                PVPInfo.instance.updateUIRankingInfoHandler -= this.UpdateUiRankingInfo;
            }
        }

        /// <summary>
        /// The values match the toggle values passed to OnChangeRankingTab and the byte sent with
        /// ranking requests.
        /// </summary>
        private enum E_RANKING_TAB
        {
            E_RANKING_TAB_WEEK = 0x00,
            E_RANKING_TAB_ACCUMULATE = 0x01,
            E_RANKING_TAB_REWARD = 0x02,
        }
    }
}
