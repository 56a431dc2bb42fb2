/*
 * Keeps the list of towns the server reports and handles the town-related server messages. A
 * request sent through sendTownInfoReq or sendTownInfoReq_WithoutUI records whether the reply
 * should open the town selection UI. TownInfoAck then fills the town array and either opens that
 * UI and raises updateSelectTownUIHandler, or shows indicators on open portals. Migration replies
 * set the hero's start position and raise loadTownHandler, and portal notices raise
 * updateTownPortalAppearHandler. These events are static, so subscribers do not need the
 * singleton.
 */
using Zenvavan.Core;
using Zenvavan.Game;
using Zenvavan.Game.UI;
using Zenvavan.Common.Map;
using Zenvavan.External;

namespace Zenvavan.Framework.Network.DataClass
{
    public class TownInfo : BaseSingleton<TownInfo>
    {
        /// <summary>
        /// Registers for lobby and battle messages only if NetworkManager already exists; otherwise
        /// this instance receives none of the acknowledgements below.
        /// </summary>
        public TownInfo()
        {
            if (NetworkManager.IsInstance())
            {
                NetworkManager.instance.pLobbyClient.AddListener(this);
                NetworkManager.instance.pBattleClient.AddListener(this);
            }
        }

        public const int MAX_TOWN = 8;

        public delegate void updateSelectTownUIDelegate();
        static public event updateSelectTownUIDelegate updateSelectTownUIHandler;
        /// <summary>
        /// Set by the last town info request sent; TownInfoAck reads it to choose between the
        /// selection UI and the portal indicator check.
        /// </summary>
        bool m_isUpdateSelectTownUI;

        public delegate void updateTownPortalAppearDelegate();
        static public event updateTownPortalAppearDelegate updateTownPortalAppearHandler;

        public delegate bool loadTownDelegate(int i_codeTown);
        static public event loadTownDelegate loadTownHandler;


        TownData[] m_dataTown = new TownData[MAX_TOWN];
        public TownData getTownData(int i_index)
        {
            return m_dataTown[i_index];
        }
        /// <summary>
        /// Returns the first town, in array order, that is present but inactive, or null when every
        /// present town is active.
        /// </summary>
        public TownData getNextTownData()
        {
            for (int i = 0; i < m_dataTown.Length; ++i)
            {
                TownData data = m_dataTown[i];
                if ( null == data )
                {
                    continue;
                }
                if (false == data.pActive)
                {
                    return m_dataTown[i];
                }
            }//for

            return null;
        }
        /// <summary>
        /// True only when the town in the second array entry exists and is active.
        /// </summary>
        public bool pCheckTownPotalIndicator
        {
            get
            {
                if (null == m_dataTown[1])
                {
                    return false;
                }

                return m_dataTown[1].pActive;
            }
        }
        /// <summary>
        /// Returns the active state of the first town with that code, or false when it is not
        /// listed.
        /// </summary>
        public bool canJoinTown( int i_codeTown )
        {
            foreach( TownData data in m_dataTown )
            {
                if ( null == data )
                {
                    continue;
                }

                if (data.pCode == i_codeTown )
                {
                    return data.pActive;
                }
            }//foreach

            return false;
        }
        void onCheckTownPotalIndicator()
        {
            if (pCheckTownPotalIndicator)
            {
                PotalTown[] potals = TownWorld.instance.GetComponentsInChildren<PotalTown>();
                foreach (PotalTown potalTown in potals)
                {
                    if (null == potalTown)
                    {
                        continue;
                    }
                    if (IPotal.eState.E_OPEN == potalTown.pState)
                    {
                        potalTown.activeIndicator();
                    }
                }//foreach
            }
        }

        
        /// <summary>
        /// Towns fill the array from index 0 in list order, so the list must hold at most MAX_TOWN
        /// entries; array entries past the list's length keep what an earlier reply stored.
        /// </summary>
        public bool TownInfoAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, TownListInfo kInfo)
        {
            Debug.Log("TownInfoAck");

            int i = 0;
            foreach( TownBriefInfo info in kInfo.m_listTownList)
            {
                m_dataTown[i++] = TownData.create(info);                
            }


            if (m_isUpdateSelectTownUI)
            {
                TownWorld.instance.openSelectTownUI();
                updateSelectTownUI();
            }
            else
            {
                onCheckTownPotalIndicator();
            }

            return true;
        }
        public bool TownMigrationAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iTownIndex, UnityEngine.Vector3 vStartPos)
        {
            NetworkManager.instance.pSelectedHeroInfo.pPosition = vStartPos;
            loadTown(iTownIndex);

            return true;
        }
        public bool TownPortalInfoNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, TownPortal kInfo)
        {
            updateTownPortalAppear();
            return true;
        }


        public void sendTownInfoReq()
        {
            if (NetworkManager.instance.pActiveLobbyClient)
            {
                NetworkManager.instance.pLobbyClient.TownInfoReq();
                m_isUpdateSelectTownUI = true;
            }
        }
        public void sendTownInfoReq_WithoutUI()
        {
            if (NetworkManager.instance.pActiveLobbyClient)
            {
                NetworkManager.instance.pLobbyClient.TownInfoReq();
                m_isUpdateSelectTownUI = false;
            }
        }
        /// <summary>
        /// Starts the server waiting UI even when the lobby client is inactive and no request was
        /// sent.
        /// </summary>
        public void sendTownMigrationReq(int i_TownIndex)
        {
            if (NetworkManager.instance.pActiveLobbyClient)
            {
                NetworkManager.instance.pLobbyClient.TownMigrationReq(i_TownIndex, 0);
            }

            UIWorldFunction.serverWaitingStart();
        }

        void updateSelectTownUI()
        {
            if (null != updateSelectTownUIHandler)
            {
                updateSelectTownUIHandler();
            }
        }
        void updateTownPortalAppear()
        {
            if (null != updateTownPortalAppearHandler)
            {
                updateTownPortalAppearHandler();
            }
        }
        /// <summary>
        /// Always returns true; the handler's result is ignored.
        /// </summary>
        bool loadTown(int i_codeTown)
        {
            if (null != loadTownHandler)
            {
				loadTownHandler(i_codeTown);
            }
            return true;
        }
    }//class
};
