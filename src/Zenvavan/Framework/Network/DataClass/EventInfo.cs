/*
 * Keeps two kinds of event data for the UI: banner entries downloaded as XML plus images, and
 * in-game bonus events pushed by the server. EventXmlLoad registers with the entry and lobby
 * clients once. It starts a download coroutine on NetworkManager only when the server type string
 * differs from the one stored in PlayerPrefs. The coroutine rebuilds the banner list. The start
 * and end handlers replace or trim the bonus list and set the in-game UI's active-event flag to
 * whether any bonus remains.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Common.Event;
using Zenvavan.Game.UI;
using Nettention.Proud;

namespace Zenvavan.Framework.Network.DataClass
{
	using EntryClient = Zenvavan.Framework.Network.EntryClient;
	using LobbyClient = Lobby.LobbyClient;

	public class EventInfo : Core.BaseSingleton<EventInfo>
	{
		/// <summary>
		/// One banner: its ID, downloaded image, link target and the period it runs, all read from
		/// the XML attributes.
		/// </summary>
		public struct EventData
		{
            public string m_strId;
            public Texture m_cImage;
            public string m_strLinkURL;
            public DateTime m_cStartDate;
            public DateTime m_cEndDate;
		}

		/// <summary>
		/// Set by the first EventXmlLoad call even if no NetworkManager existed then, so listener
		/// registration is tried only once.
		/// </summary>
		bool m_bNetWorkAddListener;		
		bool m_bFirstUserCreate;
		List<EventData> m_listEventData = new List<EventData>();
		List<GameEvent> m_aGameEvent = new List<GameEvent>();

		public EventInfo()
		{
			// Clearing the stored type string keeps a value left from an earlier run from making
			// EventXmlLoad skip the download.
			PlayerPrefs.DeleteKey("EventXml");
			m_bNetWorkAddListener = false;
		}

		public void EventXmlLoad()
		{
			if (m_bNetWorkAddListener == false)
			{
				if (NetworkManager.IsInstance())
				{
					NetworkManager.instance.pEntryClient.AddListener(this);
					NetworkManager.instance.pLobbyClient.AddListener(this);
				}
				m_bNetWorkAddListener = true;				
			}

			string TypeString = BaseSingleton<ApplicationVersion>.instance.GetServerTypeStringFromMCC();

			// Works as a cache key: a server type equal to the stored one skips the download, and
			// the banner list keeps its contents.
			if (TypeString != PlayerPrefs.GetString("EventXml"))
			{
				PlayerPrefs.SetString("EventXml", TypeString);
				PlayerPrefs.Save();
          		Debug.Log("EventXml_Type" + TypeString);
                string xmlURL = "http://cdn.example/Event/TW_Event_" + TypeString + ".xml";
				// StartCoroutine is called on the NetworkManager instance, so that manager must
				// exist by the time a download is needed.
				NetworkManager.instance.StartCoroutine(OnCrtDownloadXml(xmlURL));
			}
		}

		IEnumerator OnCrtDownloadXml(string i_strUrl)
		{
            using (WWW cWWW = new WWW(FrameworkCreator.UrlEncoding(i_strUrl)))
            {
                // Polls once per frame until the request has finished.
                while (cWWW.isDone == false)
                    yield return 0;
                
                if (!string.IsNullOrEmpty(cWWW.error))
                {
                    Debug.LogWarning(cWWW.error);
                    yield break;
                }                

                XmlDocument cDoc = new XmlDocument();
                cDoc.XmlResolver = null;
                cDoc.LoadXml(cWWW.text.Trim());

				// The list is cleared only after the XML has downloaded and parsed, so a failed
				// request keeps the previous banners.
				m_listEventData.Clear();
                char DateSplit = '.';
                // Each child of the root element is one banner; a node with an empty ID is skipped
                // without fetching an image.
                foreach (XmlNode cNode in cDoc.FirstChild.ChildNodes)
                {
                    string id = cNode.Attributes["ID"].Value;
                    string ImageURL = cNode.Attributes["ImageURL"].Value;
                    if (id != string.Empty)
                    {
                        WWW cWWW_Image = new WWW(FrameworkCreator.UrlEncoding(ImageURL));
                        while (cWWW_Image.isDone == false)
                            yield return 0;

                        try
                        {
                            if (!string.IsNullOrEmpty(cWWW_Image.error))
                            {
                                Debug.LogWarning(cWWW_Image.error);
                                cWWW_Image.Dispose();
                                // An image error ends the whole coroutine, so later nodes are not
                                // processed and only the banners added so far remain.
                                yield break;
                            }

							EventData EventData = new EventData();

							EventData.m_strId = cNode.Attributes["ID"].Value;                                                        
                            EventData.m_strLinkURL = cNode.Attributes["LinkURL"].Value;                            
                            // A date is six dot-separated integers read as year, month, day, hour,
                            // minute and second. Fewer parts or a non-number throws, which the
                            // catch below logs, dropping only this banner.
                            string[] StartDate = cNode.Attributes["StartDate"].Value.Split(DateSplit);
                            EventData.m_cStartDate = new DateTime(int.Parse(StartDate[0]), int.Parse(StartDate[1]), int.Parse(StartDate[2]), int.Parse(StartDate[3]), int.Parse(StartDate[4]), int.Parse(StartDate[5]));
                            string[] EndDate = cNode.Attributes["EndDate"].Value.Split(DateSplit);
                            EventData.m_cEndDate = new DateTime(int.Parse(EndDate[0]), int.Parse(EndDate[1]), int.Parse(EndDate[2]), int.Parse(EndDate[3]), int.Parse(EndDate[4]), int.Parse(EndDate[5]));
                            EventData.m_cImage = cWWW_Image.texture;
                            
                            m_listEventData.Add(EventData);

                            cWWW_Image.Dispose();
                        }
                        catch (Exception ex)
                        {
                            Debug.LogWarning(ex);
                        }
                    }
                }
                cWWW.Dispose();
            }
		}

		public bool pFirstUserCreate
		{
		
			get
			{
				return m_bFirstUserCreate;
			}

			set
			{
				m_bFirstUserCreate = value;
			}
		}

		public GameEvent getGameEvent(int i_uniqueIndex)
		{
			foreach (var i in m_aGameEvent)
			{
				if (i.pUniqueIndex == i_uniqueIndex)
				{
					return i;
				}
			}
			return null;
		}

        /// <summary>
        /// Returns the live list rather than a copy, so callers see later rebuilds and any change
        /// they make affects the stored list.
        /// </summary>
        public List<EventData> pEventBanner
        {
            get
            {
                return m_listEventData;
            }
        }

		/// <summary>
		/// Unlike pEventBanner, this gives a new array, so changing it does not touch the stored
		/// events.
		/// </summary>
		public GameEvent[] getGameEvents()
		{
			return m_aGameEvent.ToArray();
		}

		public bool pHasGameEvent
		{
			get
			{
				if (m_aGameEvent == null)
					return false;

				return m_aGameEvent.Count > 0;
			}
		}

		private bool GameEventStartNotifyDelegate(HostID remote, RmiContext rmiContext, List<CEventBonus> eventInfo)
		{            
			// A start notification replaces the full set of bonus events instead of merging with
			// the old one.
			m_aGameEvent.Clear();
			UIWorld.instance.pIngame.pActiveGameEvent = false;
			foreach (var i in eventInfo)
			{
				GameEvent info = new GameEvent(i);
				m_aGameEvent.Add(info);
			}

			UIWorld.instance.pIngame.pActiveGameEvent = m_aGameEvent.Count > 0 ? true : false;			
			return true;
		}

		private bool GameEventEndNotifyDelegate(HostID remote, RmiContext rmiContext, List<int> removeIndexList)
		{
			UIWorld.instance.pIngame.pActiveGameEvent = false;

			foreach (var i in removeIndexList)
			{
				GameEvent target = getGameEvent(i);
				// getGameEvent returns only the first match, so each index in the list removes at
				// most one event; unknown indexes are ignored.
				if (target != null && target.pUniqueIndex == i)
				{
					m_aGameEvent.Remove(target);
				}
			}

			UIWorld.instance.pIngame.pActiveGameEvent = m_aGameEvent.Count > 0 ? true : false;
			return true;
		}

		private bool RecommendFriendNotifyDelegate( HostID remote, RmiContext rmiContext )
		{
			// Only sets the flag; nothing in this class reads or clears it again.
			pFirstUserCreate = true;
			return true;
		}
	}
}
