/*
 * Singleton that holds the latest in-app purchase bonus data from the server. On construction it
 * registers as a listener on the lobby and battle clients, but only if NetworkManager already
 * exists. Each InAppInfoNotifyDelegate call overwrites the stored bonus, and pInAppPurchaseBonus
 * exposes it.
 */
using Zenvavan.Core;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Network.Alim;
using Nettention.Proud;

namespace Zenvavan.Framework.Network.DataClass
{
    public class InAppPurchaseBonusInfo : BaseSingleton<InAppPurchaseBonusInfo>
    {
        public InAppPurchaseBonusInfo()
        {
            if( NetworkManager.IsInstance() ) {
                NetworkManager.instance.pLobbyClient.AddListener(this);
                NetworkManager.instance.pBattleClient.AddListener(this);
            }
        }

        public CInAppPurchaseBonus pInAppPurchaseBonus {
            get { return m_cInAppPurchaseBonus; }
            set { m_cInAppPurchaseBonus = value; }
        }

        private CInAppPurchaseBonus     m_cInAppPurchaseBonus;

        #region 인 앱 결제



        private bool    InAppInfoNotifyDelegate (HostID remote, RmiContext rmiContext, CInAppPurchaseBonus info) {
            pInAppPurchaseBonus = info;
            return true;
        }

        #endregion 인 앱 결제

    } // end of InAppPurchaseBonusInfo
}
