/*
 * Builds the server list from NetworkManager.instance.WorldList each time the object is enabled,
 * and turns the selected row into a connection request. OnEnable calls OnUpdate, which clears the
 * old rows through OnClear and then creates one ServerRow per world. Each row's UIButtonMessage
 * targets this object, so a pressed row reaches OnSelectServer. Slot numbers start at 1 and equal
 * list position plus one. OnConnectServer acts on the first row whose select line is set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Framework;
using Zenvavan.Game.UI;

namespace Zenvavan.Game
{
	public class OutGameSelectServer : MonoBehaviour {
		
		[SerializeField]
		private UIGrid			m_cGridServer;
		
		[SerializeField]
		private GameObject		m_cPrefabServerRow;
		
		/// <summary>
		/// Gives each new row its 1-based slot number. OnClear resets it to 0, so a rebuilt list
		/// numbers from 1 again.
		/// </summary>
		private int				m_nServerIndex		= 0;
		
		//SERVER List
		private		List<ServerRow>		m_aServerList	= new List<ServerRow>();
		
		#region Function
		
		private void OnUpdate()
		{
			OnClear();
			
			OnAddServerList();
		}

		//Server List Update
		private void OnAddServerList()
		{
			for(int i = 0; i < NetworkManager.instance.WorldList.Count; i++)
			{
				GameObject cObject = (GameObject)Instantiate( m_cPrefabServerRow );
				cObject.transform.parent	= m_cGridServer.transform;
				cObject.transform.localPosition	= Vector3.zero;
				cObject.transform.localRotation	= Quaternion.identity;
				cObject.transform.localScale = new Vector3( 1, 1, 1 );
				
				//onPress Function
				cObject.transform.GetComponent<UIButtonMessage>().target = this.gameObject;
				
				ServerRow cServer = cObject.GetComponent<ServerRow>();
				
				m_nServerIndex++;
				
				cServer.pServerSlotIndex	= m_nServerIndex;
				
				int nWorldNameCode = NetworkManager.instance.WorldList[i].nWorldNameCode;
				
				cServer.pWorldNameCode		= nWorldNameCode;
				cServer.pServerName			= Localizer.instance.getString( nWorldNameCode );
				cServer.pWorldReqNname		= NetworkManager.instance.WorldList[i].WorldName;
				
				// Picks one of three load bands by nUserCount. For example, 6000 users is not
				// above 7000 but is above 5000, so it takes the middle band.
				if(NetworkManager.instance.WorldList[i].nUserCount > 7000)
				{
					cServer.pServerState		= Localizer.instance.getString(500000335);
				}
				else if(NetworkManager.instance.WorldList[i].nUserCount > 5000)
				{
					cServer.pServerState		= Localizer.instance.getString(500000334);
				}
				else
				{
					//Server state : 원활
					cServer.pServerState		= Localizer.instance.getString(500000333);
				}
    			
				m_aServerList.Add(cServer);
			}
			
			// Repositioning waits until the end of the frame, after the new rows have been
			// parented to the grid.
			StartCoroutine(ServerRowReposion());
		}

		//Server List Clear
		private void OnClear()
		{
			m_nServerIndex	= 0;
			
			m_aServerList.Clear();
			
			//Server Child Delete
			for(int i = 0; i < m_cGridServer.transform.childCount; i ++)
			{
				// Destroy is deferred to the end of the frame, so childCount stays fixed while
				// this loop walks every child by index.
				Destroy( m_cGridServer.transform.GetChild(i).gameObject );
			}
		}

		//Object생성시 호출 되는 Function
		private void OnEnable()
		{
			OnUpdate();
			
			if(0 < m_aServerList.Count)
			{
				// The first row starts selected, so OnConnectServer has a target even without a
				// click.
				m_aServerList[0].GetComponent<ServerRow>().pServerSelectLine = true;

				StartCoroutine(ServerRowReposion());
			}
		}

		private IEnumerator ServerRowReposion()
		{
			yield return new WaitForEndOfFrame();
			
			m_cGridServer.Reposition();
		}

		//Initialize
		private void Awake()
		{
		}
		//Initialize
		private void Start()
		{
		}

		#endregion

		#region On Click
		//서버 선택
		public void OnSelectServer(GameObject i_Object)
		{
			for(int i = 0; i < m_aServerList.Count; i++)
			{
				// Compares against i + 1 because slots start at 1. Pressing the row with slot 3
				// selects m_aServerList[2] and clears every other row.
				if(i_Object.GetComponent<ServerRow>().pServerSlotIndex == i + 1)
				{
					//select line
					m_aServerList[i].GetComponent<ServerRow>().pServerSelectLine = true;
				}
				else
				{
					//select line
					m_aServerList[i].GetComponent<ServerRow>().pServerSelectLine = false;
				}
			}
		}

		//서버의 접속
		public void OnConnectServer()
		{
			for(int i = 0; i < m_aServerList.Count; i++)
			{
				if(m_aServerList[i].GetComponent<ServerRow>().pServerSelectLine == true)
				{
					NetworkManager.instance.pLoginClient.ConnectEntryServerReq(m_aServerList[i].pWorldReqNname);

					NetworkManager.instance.SelectedWorld = i;

					// Stores the chosen world's name code, not its list index, under
					// "SelectServer". Save writes the prefs out immediately.
					PlayerPrefs.SetInt("SelectServer", m_aServerList[i].pWorldNameCode);
					PlayerPrefs.Save();

					UIWorldFunction.serverWaitingStart();

					break;
				}
			}
		}
		
		public void onOpenMenu()
		{
			UIWorld.instance.pPopup.popup<UIPopupMenu>(ePopupType.E_POPUP_MENU);
		}

        #endregion
    }
}
