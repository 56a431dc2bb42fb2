/*
 * Caches the player's diamond and gold counts from server notices and writes stamina notices onto
 * the selected hero, refreshing the resource UI after each notice. When a NetworkManager exists,
 * the instance listens on the lobby, battle, entry and pvp clients, so it takes these notices from
 * whichever of them sends one.
 */
using UnityEngine;
using Zenvavan;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Game;
using Nettention.Proud;
using Zenvavan.Common.Character;
using Zenvavan.Common.Item;

namespace Zenvavan.Framework.Network.DataClass
{
    public class GamerInfo : BaseSingleton<GamerInfo>
    {
        private int m_diamond;
        private int m_gold;

        public GamerInfo()
        {
            if (NetworkManager.IsInstance())
            {
                NetworkManager.instance.pLobbyClient.AddListener(this);
                NetworkManager.instance.pBattleClient.AddListener(this);
                NetworkManager.instance.pEntryClient.AddListener(this);
                NetworkManager.instance.pPvpClient.AddListener(this);
            }
        }

        /// <summary>
        /// 다이아몬드
        /// </summary>
        public int pDia
        {
            get { return m_diamond; }
        }

        /// <summary>
        /// 골드
        /// </summary>
        public int pGold
        {
            get { return m_gold; }
        }

        /// <summary>
        /// 게이머 정보 및 기타정보를 수신한다.
        /// </summary>
        private bool NotifyGamerInfoDelegate(HostID remote, RmiContext rmiContext, CGamerInfo gamerInfo)
        {
            // The full gamer notice sets both amounts, while the diamond notice sets only diamonds
            // and leaves gold as it was.
            m_diamond = gamerInfo.m_diamond;
            m_gold = gamerInfo.m_gold;
            NetworkManager.instance.OnResourceUI();

            return true;
        }

        /// <summary>
        /// 다이아몬드 통지
        /// </summary>
        private bool DiamondNotifyAckDelegate(HostID remote, RmiContext rmiContext, int diamond)
        {
            m_diamond = diamond;
            NetworkManager.instance.OnResourceUI();

            return true;
        }

        /// <summary>
        /// 스태미너 통지
        /// </summary>
        private bool StaminaNotifyDelegate(HostID remote, RmiContext rmiContext, int curStamina, int remainTime)
        {
            // Stamina is not kept in this class; it goes onto the selected hero, and both the
            // stats panel and the resource UI are refreshed.
            NetworkManager.instance.pSelectedHeroInfo.pStamina = curStamina;
            NetworkManager.instance.pSelectedHeroInfo.pStaminaRemainSec = remainTime;
            UIPlayerStats.updateAll();
            NetworkManager.instance.OnResourceUI();

            return true;
        }
        
        //리소스
        public void sendDiamondNotifyReq()
        {
            // Sent only through the entry client and only while it is active; otherwise the call
            // does nothing.
            if (NetworkManager.instance.pActiveEntryClient)
            {
                NetworkManager.instance.pEntryClient.DiamondNotifyReq();
            }
        }
    }
}
