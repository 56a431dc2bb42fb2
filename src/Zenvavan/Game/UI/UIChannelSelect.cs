/*
 * Lobby channel picker that reuses a fixed pool of rows. Awake creates four hidden rows, and each
 * enable hides them and asks the lobby for its list, whose entries then fill rows in order.
 * Selecting a row lights its line and darkens the rest, and connecting asks the lobby client to
 * migrate to the first lit row's name.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
	public class UIChannelSelect : MonoBehaviour
	{
		[SerializeField]
		UIGrid m_cGridChannelList;
		
		[SerializeField]
		GameObject m_cPrefabChannelRow;

		List<GameObject> m_listChannelRowList = new List<GameObject>();
		/// <summary>
		/// Rows filled by the current listing, in list order; position i holds slot index i+1.
		/// </summary>
		List<ChannelRow> m_aChannelList = new List<ChannelRow>();
		
		void OnUpdate()
		{
			OnClear();
			
			NetworkManager.instance.LobbyListReq();
		}
		
		void OnClear()
		{
			m_aChannelList.Clear();

			for(int i = 0 ; i<m_listChannelRowList.Count ; i++)
			{
				m_listChannelRowList[i].gameObject.SetActive(false);
			}
		}
		
		void OnEnable()
		{
			OnUpdate();	
		}
		
		// Use this for initialization
		void Awake ()
		{
			// The pool is fixed at four, so a listing never shows more than four lobbies.
			for(int i = 0 ; i < 4 ; i++)
			{
				GameObject clone 	= ( GameObject ) Instantiate(m_cPrefabChannelRow);
				clone.transform.parent 			= m_cGridChannelList.transform;
				clone.transform.localPosition 	= Vector3.zero;
				clone.transform.localRotation 	= Quaternion.identity;
				clone.transform.localScale 		= new Vector3(1.0f,1.0f,1.0f);
				
				m_listChannelRowList.Add( clone );
				m_listChannelRowList[i].gameObject.SetActive(false);
			}
			
			m_cGridChannelList.Reposition();
		}
		
		// Use this for initialization
		void Start () 
		{
			if( NetworkManager.IsInstance() == true )
			{
				NetworkManager.instance.pLobbyClient.AddListener( this );
			}
		}
	
		public void OnSelectChannel( GameObject i_Object )
		{
			for(int i =0 ; i<m_aChannelList.Count ; i++)
			{
				// Matches by slot index, which equals list position plus one, so the clicked row
				// is found without comparing objects.
				if( i_Object.GetComponent<ChannelRow>().pChannelSlotIndex == i+1)
				{
					m_aChannelList[i].GetComponent<ChannelRow>().pChannelSelectLine = true;
				}
				else
				{
					m_aChannelList[i].GetComponent<ChannelRow>().pChannelSelectLine = false;
				}
			}	
		}

		public void OnConnectChannel()
		{
			for(int i = 0 ; i<m_aChannelList.Count ; i++)
			{
				// Only the first selected row is used; with none selected, nothing is sent.
				if(m_aChannelList[i].GetComponent<ChannelRow>().pChannelSelectLine == true)
				{
					//해당 채널이름으로 . 금방 접속
					NetworkManager.instance.pLobbyClient.LobbyMigrationReq( m_aChannelList[i].pChannelName );
					break;
				}
			}
		}

		public void OnClose()
		{
			UIWorld.instance.pPopup.close( ePopupType.E_CHANNEL_SELECT );
		}
		
		/// <summary>
		/// Each listed lobby takes the next pooled row; its slot is its 1-based place in the list.
		/// </summary>
		bool LobbyList_Add(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string lobbyName, NamedAddrPort serverAddr, int gamerCount)
		{
			// Lobbies past the fourth are dropped, yet the call still returns true.
			if( m_aChannelList.Count < m_listChannelRowList.Count )
			{
				ChannelRow row = m_listChannelRowList[m_aChannelList.Count].GetComponent<ChannelRow>();
				row.pChannelName = lobbyName;
				row.pChannelSlotIndex = m_aChannelList.Count + 1;
				row.pChannelSelectLine = false;
				row.gameObject.SetActive(true);
				m_aChannelList.Add(row);
			}
			return true;
		}

		bool LobbyList_EndDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			return true;
 		}
	}
}
