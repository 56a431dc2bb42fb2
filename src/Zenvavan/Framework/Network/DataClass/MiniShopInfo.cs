/*
 * Holds the client state of a mini shop of booster goods: which goods the player has picked to buy
 * and which are already active. MiniShopGoodList is built once from the mini shop table, with one
 * MiniShopGood per code in table order, each looking up its table row and booster row. The UI sets
 * pWantBuy, and MiniShopInfo sends the picked codes that are not yet active through the battle
 * client. The buy ack marks the codes the server returns as active and refreshes listeners through
 * a static event. A change of hero clears the picks.
 */
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Game.UI;
using Nettention.Proud;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zenvavan.Framework.Network.DataClass
{
    public class MiniShopGood
    {
        int m_code;
        CMiniShopTableRow m_data;
        private CBoosterTableRow m_booster;
        private bool m_wantBuy;
        private bool m_alreadyActive;
        public MiniShopGood(int i_code)
        {
            m_code = i_code;
            // A code missing from the table leaves m_data null. The booster row is then never
            // looked up, so pHasSameBooster reports false.
            m_data = BaseSingleton<CTableManager>.instance.getMiniShopTableRow(m_code);
            if (m_data != null)
            {
                m_booster = BaseSingleton<CTableManager>.instance.getBoosterTableRow(m_data.getBooster());
            }
            m_wantBuy = false;
        }

        public int pCode
        {
            get
            {
                return m_code;
            }
        }

        public CMiniShopTableRow pData
        {
            get
            {
                return m_data;
            }
        }

        public bool pWantBuy
        {
            get
            {
                return m_wantBuy;
            }
            set
            {
                m_wantBuy = value;
            }
        }

        public bool pAlreadyActive
        {
            get
            {
                return m_alreadyActive;
            }
            set
            {
                m_alreadyActive = value;
            }
        }

        public bool pHasSameBooster
        {
            get
            {
                if (m_booster == null)
                {
                    return false;
                }
                // True when BoosterInfo already holds a booster of this type and subtype.
                return BaseSingleton<BoosterInfo>.instance.hasSameType(m_booster.getType(), m_booster.getSubType());
            }
        }
    }

    public class MiniShopGoodList
    {
        MiniShopGood[] m_aGoods;
        public MiniShopGoodList()
        {
            // Read once on construction. The table must be loaded by then, since the Length of the
            // returned array is used directly.
            int[] codes = BaseSingleton<CTableManager>.instance.getMiniShopTable();
            m_aGoods = new MiniShopGood[codes.Length];
            for (int i = 0; i < m_aGoods.Length; i++)
            {
                m_aGoods[i] = new MiniShopGood(codes[i]);
            }
        }

        public MiniShopGood this[int i_index]
        {
            get
            {
                // Out-of-range indexes, whether negative or at least pSize, return null instead of
                // throwing.
                if (pSize <= i_index || 0 > i_index)
                {
                    return null;
                }
                return m_aGoods[i_index];
            }
        }

        public int pSize
        {
            get
            {
                return m_aGoods.Length;
            }
        }

        public void reset()
        {
            foreach (var v in m_aGoods)
            {
                v.pAlreadyActive = false;
            }
        }

        /// <summary>
        /// Marks exactly the picked goods as active and clears the active flag on the rest.
        /// </summary>
        public void scucceedBuy()
        {
            foreach (var v in m_aGoods)
            {
                v.pAlreadyActive = v.pWantBuy;
            }
        }

        /// <summary>
        /// Only the codes passed in are marked active. Codes not among the goods are ignored, and
        /// earlier active flags stay set.
        /// </summary>
        public void scucceedBuy(int[] i_aCode)
        {
            foreach (var v in i_aCode)
            {
                foreach (var v2 in m_aGoods)
                {
                    if (v2.pCode == v)
                    {
                        v2.pAlreadyActive = true;
                        break;
                    }
                }
            }
        }

        public int[] pWantBuys
        {
            get
            {
                // Lists picked goods that are not yet active, in table order. With codes 10, 20
                // and 30 picked as yes, yes, no, and 20 already active, the result is {10}.
                List<int> aList = new List<int>();
                foreach (var v in m_aGoods)
                {
                    if (v.pWantBuy && !v.pAlreadyActive)
                    {
                        aList.Add(v.pCode);
                    }
                }
                return aList.ToArray();
            }
        }

        public void resetWantBuy()
        {
            foreach (var v in m_aGoods)
            {
                v.pWantBuy = false;
            }
        }
    }

    public class MiniShopInfo : BaseSingleton<MiniShopInfo>
    {
        /// <summary>
        /// Built when the singleton is created, so the table is read at that moment.
        /// </summary>
        MiniShopGoodList m_data = new MiniShopGoodList();

        public MiniShopInfo()
        {
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.pEntryClient.AddListener(this);
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.AddListener(this);
            }
        }
        public delegate void delegateUpdateMiniShopGoodUI();

        public static event delegateUpdateMiniShopGoodUI handlerUpdateMiniShopGoodUI;

        public MiniShopGoodList pData
        {
            get
            {
                return m_data;
            }
        }

        public void reset()
        {
            m_data.reset();
        }

        public bool pCanBuy
        {
            get
            {
                // True when at least one picked good is not yet active.
                return m_data.pWantBuys.Length > 0;
            }
        }



        /// <summary>
        /// 미니샵 구매 응답
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="applyBoosterCode"></param>
        /// <returns></returns>
        public bool MiniShopBuyAckDelegate(HostID remote, RmiContext rmiContext, List<int> applyBoosterCode)
        {
            // Sets active flags from the server's list of applied codes, not from the local picks;
            // the picks stay as they were.
            m_data.scucceedBuy(applyBoosterCode.ToArray());
            updateMiniShopGoodUI();
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_MINI_SHOP);
            UIWorldFunction.serverWaitingEnd();
            PopupMessage.alimMessage(Common.Network.Alim.ALIM_CODE.ALIM_BUY_ITEM);
            return true;
        }

        /// <summary>
        /// 영웅선택 혹은 영웅이 교체되었을 때 서버로부터 교체지시를 받았음을 전달받는 메시지 목록
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="heroname"></param>
        /// <returns></returns>
        private bool NotifySelectHeroSuccess(HostID remote, RmiContext rmiContext, String heroname)
        {
            // Picks are cleared only when the new hero name differs from the one stored under
            // CURRENT_HERO in PlayerPrefs.
            if (!heroname.Equals(PlayerPrefs.GetString("CURRENT_HERO")))
            {
                m_data.resetWantBuy();
            }
            return true;
        }

        /// <summary>
        /// 미니샵 구매 요청
        /// </summary>
        public void sendMiniShopBuyReq()
        {
            // Sent only through the battle client, with the codes taken from pWantBuys at send
            // time.
            if(BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.MiniShopBuyReq(m_data.pWantBuys);
            }
            UIWorldFunction.serverWaitingStart();
        }

        private void updateMiniShopGoodUI()
        {
            if (handlerUpdateMiniShopGoodUI != null)
            {
                handlerUpdateMiniShopGoodUI();
            }
        }
    }
}
