/*
 * Runs the in-game chat window: it sends typed messages to the server and formats messages it
 * receives into NGUI rich text for both the mini and the full chat lists. Outgoing text goes from
 * the input through OnMessageSend and MessageReq to NetworkManager.DoChat. Received Chatting,
 * ChatNotice and notice-shout messages are turned by Chat, ChatItemLink and NoticeChat into
 * colored lines with clickable url tags for names and items. Item links travel as a
 * comma-separated payload after a marker; MessageReq writes it and Chat parses it back, and both
 * go through the shared m_stItemLinkInfo. Each displayed line resets m_cMiniChatOpenStartTime,
 * which Update uses to hide the mini list again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Common;
using Zenvavan.Common.Chat;
using Zenvavan.Common.Network.Alim;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using Nettention.Proud;
using UnityEngine;

namespace Zenvavan.Game.UI.InGame
{
	public class UIChat : BaseMonoSingleton<UIChat>
	{
		/// <summary>
		/// Order matches m_cReceiveSettingCheck: index 0 to 3 gate chat types 1 to 4 in
		/// ChatTypeColor.
		/// </summary>
		public enum CHAT_RECEIVE_CHECK
		{
			CHAT_RECEIVE_CHECK_AREA,
			CHAT_RECEIVE_CHECK_PARTY,
			CHAT_RECEIVE_CHECK_WHISPER,
			CHAT_RECEIVE_CHECK_TRADE,
			CHAT_RECEIVE_CHECK_LOUD
		}

		/// <summary>
		/// Values start at 1, like the item grades that Chat switches on when coloring a linked
		/// item name.
		/// </summary>
		public enum CHAT_GRADE_COLOR
		{
			CHAT_GRADE_COLOR1 = 1,
			CHAT_GRADE_COLOR2,
			CHAT_GRADE_COLOR3,
			CHAT_GRADE_COLOR4,
			CHAT_GRADE_COLOR5
		}

		[SerializeField]
		private GameObject m_cChatMini;

		[SerializeField]
		private GameObject m_cChatFull;

		[SerializeField]
		private GameObject m_cReceiveSetting;

		[SerializeField]
		private ChatReceiveSetting[] m_cReceiveSettingCheck;

		[SerializeField]
		private UITextList m_cChatTextMini;

		[SerializeField]
		private UISprite m_cChatTextMiniArrow;

		[SerializeField]
		private UIInput m_cChatTextInput;

		[SerializeField]
		private UITextList m_cChatTextList;

		[SerializeField]
		private UIInput m_cChatWhisperInput;

		[SerializeField]
		private ZenvavanToggle[] m_cChatTab;

		[SerializeField]
		private UIScrollBar m_cChatScroll;

		/// <summary>
		/// Time the last line was shown in the mini list; Update hides the list once this is more
		/// than 3 seconds old.
		/// </summary>
		private DateTime m_cMiniChatOpenStartTime;

		/// <summary>
		/// Localizer row ids whose strings ChatProhibited searches for in messages; Awake fills it.
		/// </summary>
		private List<int> m_ChatProhibitedIndexList = new List<int>();

		private CHATTING_TYPE m_eChattingType;

		private bool m_bChatUserInfoLink;

		/// <summary>
		/// Written into every item url tag and reset to 0 by ChatClear.
		/// </summary>
		private int m_nItemLinkAddIndex;

		private List<Item> m_ItemLinkList = new List<Item>();

		private bool m_bUserInfoWhisper;

		private string m_strUserInfoWhisperName;

		/// <summary>
		/// Bracketed item name put in the input by ChatItemHyperLinkInput; if it is not empty, the
		/// next MessageReq adds the link payload and then clears it.
		/// </summary>
		private string m_strItemLink = string.Empty;

		private Item m_cItemLinkObj;

		/// <summary>
		/// Shared scratch for item link data: ItemLinkInfoSetting fills it for outgoing links and
		/// Chat overwrites it while parsing incoming ones.
		/// </summary>
		private ItemLinkInfo m_stItemLinkInfo;

		private bool m_bDieChat;

		/// <summary>
		/// Up to four party member names, refilled by AutoPatryCheck and matched against senders of
		/// party chat.
		/// </summary>
		public string[] m_AutoPartyMemberName = new string[4];

		public bool pDieChat
		{
			get
			{
				return m_bDieChat;
			}
			set
			{
				m_bDieChat = value;
			}
		}

		public bool pChatLink
		{
			get
			{
				return m_bChatUserInfoLink;
			}
			set
			{
				m_bChatUserInfoLink = value;
			}
		}

		public bool pFullChatCheck
		{
			get
			{
				return m_cChatFull.gameObject.activeSelf;
			}
		}

		protected override void OnDestroy()
		{
			RemoveSingle();
		}

		protected override void Awake()
		{
			SetSingle();
			// Registers as a listener on both the lobby and the battle client, so chat can be
			// received in either connection.
			NetworkManager.instance.pLobbyClient.AddListener(this);
			NetworkManager.instance.pBattleClient.AddListener(this);
			// Scans consecutive table rows from 537000001 upward and stops at the first invalid
			// row. Every valid row before that gap becomes a prohibited-word entry.
			int num = 537000000;
			while (true)
			{
				num++;
				if (BaseSingleton<CTableManager>.instance.isValidNameStringTableRow(num))
				{
					m_ChatProhibitedIndexList.Add(num);
					continue;
				}
				break;
			}
		}

		private void Start()
		{
		}

		private void Update()
		{
			DateTime now = DateTime.Now;
			DateTime value = m_cMiniChatOpenStartTime;
			// m_cMiniChatOpenStartTime is refreshed by every displayed line, so the mini list
			// stays up while messages keep arriving.
			if ((now - value).Seconds > 3)
			{
				m_cChatTextMini.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Returns true when there is more than one player actor or an auto-party room exists. When
		/// it does, it first blanks m_AutoPartyMemberName and then refills it, so names from an
		/// earlier party cannot match. Room members take priority over actor names.
		/// </summary>
		private bool AutoPatryCheck()
		{
			if (BaseSingleton<ActorManager>.instance.GetPlayer().Length > 1 || BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo != null)
			{
				for (int i = 0; i < m_AutoPartyMemberName.Length; i++)
				{
					m_AutoPartyMemberName[i] = string.Empty;
				}
				if (BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo != null)
				{
					// Reads exactly four member slots from the room, one for each entry of
					// m_AutoPartyMemberName.
					for (int j = 0; j < 4; j++)
					{
						m_AutoPartyMemberName[j] = BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo.getMemeberInfo(j).pName;
					}
				}
				else if (BaseSingleton<ActorManager>.instance.GetPlayer().Length > 1)
				{
					for (int k = 0; k < BaseSingleton<ActorManager>.instance.GetPlayer().Length; k++)
					{
						m_AutoPartyMemberName[k] = BaseSingleton<ActorManager>.instance.GetPlayer()[k].pShowName;
					}
				}
				return true;
			}
			return false;
		}

		private void OnEnable()
		{
			// Chat is switched off during the prologue stage.
			if (BaseMonoSingleton<SceneManager>.instance.IsPrologueStage())
			{
				base.gameObject.SetActive(false);
			}
			m_cChatWhisperInput.label.text = "                 ID";
		}

		/// <summary>
		/// Returns true when the message contains none of the prohibited strings, and false on the
		/// first match. Callers treat false as blocked.
		/// </summary>
		private bool ChatProhibited(string i_Message)
		{
			for (int i = 0; i < m_ChatProhibitedIndexList.Count; i++)
			{
				string text = BaseSingleton<Localizer>.instance.getString(m_ChatProhibitedIndexList[i]);
				if (i_Message.Contains(text))
				{
					return false;
				}
			}
			return true;
		}

		public void OnChatMiniUpDown()
		{
			// Toggles the mini panel between y = -229 and y = -336 and flips the arrow sprite to
			// match. Any position below -229 counts as collapsed.
			if (m_cChatMini.transform.localPosition.y < -229f)
			{
				m_cChatMini.transform.localPosition = new Vector3(m_cChatMini.transform.localPosition.x, -229f, m_cChatMini.transform.localPosition.z);
				m_cChatTextMiniArrow.transform.localRotation = new Quaternion(m_cChatTextMiniArrow.transform.localRotation.x, m_cChatTextMiniArrow.transform.localRotation.y, 180f, m_cChatTextMiniArrow.transform.localRotation.w);
			}
			else
			{
				m_cChatMini.transform.localPosition = new Vector3(m_cChatMini.transform.localPosition.x, -336f, m_cChatMini.transform.localPosition.z);
				m_cChatTextMiniArrow.transform.localRotation = new Quaternion(m_cChatTextMiniArrow.transform.localRotation.x, m_cChatTextMiniArrow.transform.localRotation.y, 0f, m_cChatTextMiniArrow.transform.localRotation.w);
			}
		}

		/// <summary>
		/// Runs one short delay after OnFullChat activates the full panel. It enables the tabs for
		/// the current connection and selects a default tab.
		/// </summary>
		private IEnumerator FullChatTabSetting()
		{
			yield return new WaitForSeconds(0.01f);
			// While the battle client is active, tabs 0, 3 and 4 are disabled. The party tab (1)
			// is selected if there is a party; otherwise the whisper tab (2) is selected.
			if (BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active)
			{
				m_cChatTab[0].pEnabled = false;
				m_cChatTab[3].pEnabled = false;
				m_cChatTab[4].pEnabled = false;
				if (BaseSingleton<ActorManager>.instance.GetPlayer().Length > 1 || BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo != null)
				{
					m_cChatTab[1].pEnabled = true;
					m_cChatTab[1].pUIToggle.value = true;
				}
				else
				{
					m_cChatTab[1].pEnabled = false;
					m_cChatTab[2].pUIToggle.value = true;
				}
			}
			else
			{
				m_cChatTab[0].pEnabled = true;
				m_cChatTab[3].pEnabled = true;
				m_cChatTab[4].pEnabled = true;
				if (BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo != null || BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo != null)
				{
					m_cChatTab[1].pEnabled = true;
				}
				else
				{
					m_cChatTab[1].pEnabled = false;
				}
				m_cChatTab[0].pUIToggle.value = true;
			}
			// A pending whisper request from OnUserInfoWhisper overrides the default tab and fills
			// in the target name. It is then consumed so the next open behaves normally.
			if (m_bUserInfoWhisper)
			{
				m_cChatTab[2].pUIToggle.value = true;
				m_cChatWhisperInput.value = m_strUserInfoWhisperName;
				m_bUserInfoWhisper = false;
			}
		}

		public void OnFullChat()
		{
			// Player actor input is disabled while the full chat is open. OnFullChatClose turns it
			// back on unless pDieChat is set.
			BaseSingleton<ActorManager>.instance.PlayerActorEnable(false);
			m_cChatMini.gameObject.SetActive(false);
			m_cChatFull.gameObject.SetActive(true);
			BaseMonoSingleton<UIWorld>.instance.pIngame.onInteractionEffect(false);
			StartCoroutine(FullChatTabSetting());
		}

		public void OnFullChatClose()
		{
			BaseSingleton<ActorManager>.instance.PlayerActorEnable(true);
			m_cChatMini.gameObject.SetActive(true);
			m_cChatFull.gameObject.SetActive(false);
			pChatLink = false;
			if (!pDieChat)
			{
				// Puts every child of the second UIPanel found under this object onto layer 25.
				UIWorldUtilily.allChildLayerSetting(base.gameObject.GetComponentsInChildren<UIPanel>()[1].transform, 25);
			}
			else
			{
				BaseSingleton<ActorManager>.instance.PlayerActorEnable(false);
			}
		}

		public void OnChatTab(int i_nActiveValue)
		{
			// The toggle's int value is cast straight to CHATTING_TYPE, so tab values must follow
			// that enum's numbering.
			m_eChattingType = (CHATTING_TYPE)i_nActiveValue;
			if (m_eChattingType == CHATTING_TYPE.CHATTING_TYPE_WHISPER)
			{
				m_cChatWhisperInput.gameObject.SetActive(true);
			}
			else
			{
				m_cChatWhisperInput.gameObject.SetActive(false);
				m_cChatWhisperInput.gameObject.SetActive(false);
			}
		}

		private void LoudSendOk()
		{
			MessageReq();
			m_cChatScroll.value = 1f;
		}

		/// <summary>
		/// Loud messages need a confirmation popup showing the price of shop row 390000405;
		/// LoudSendOk sends only once it is confirmed. All other types send immediately. Both paths
		/// scroll the full list to the bottom.
		/// </summary>
		public void OnMessageSend()
		{
			if (m_eChattingType == CHATTING_TYPE.CHATTING_TYPE_LOUD)
			{
				int price = BaseSingleton<CTableManager>.instance.getShopTableRow(390000405).getPrice();
				PopupMessage.comfimLoud(LoudSendOk, price);
				return;
			}
			MessageReq();
			m_cChatScroll.value = 1f;
		}

		/// <summary>
		/// Empty input is ignored. Blocked text shows an alert and stays in the input. Text
		/// starting with '@' goes to the console parser without its first character. Anything else
		/// is sent according to m_eChattingType and the input is then cleared, even when nothing
		/// was sent.
		/// </summary>
		public void MessageReq()
		{
			string text = null;
			if (m_cChatTextInput.value == string.Empty)
			{
				return;
			}
			if (!ChatProhibited(m_cChatTextInput.value))
			{
				PopupMessage.alimMessage(ALIM_CODE.ALIM_CHAT_PROHIBITED);
			}
			else if (m_cChatTextInput.value.ToCharArray()[0] == '@')
			{
				string i_strCommand = m_cChatTextInput.value.Remove(0, 1);
				BaseMonoSingleton<OutPlay.Console>.instance.OnParse(i_strCommand);
				m_cChatTextInput.value = string.Empty;
			}
			else
			{
				if (m_strItemLink != string.Empty)
				{
					// The payload is added only if the input is still at least as long as the
					// inserted "[name]" tag. For example, after the input "[Sword]" has been
					// shortened to "[Sw", the link is dropped. Either way the pending link is
					// cleared.
					if (m_strItemLink.Length <= m_cChatTextInput.value.Length)
					{
						// Payload layout: ",{@@ITEM_LINK@@},name,reinforce,table,grade,type,mb
						// type,mb value,sb1 type,sb1 value,sb2 type,sb2
						// value,special,durability,belong,set,". Chat splits it in this exact
						// field order.
						text = ",{@@ITEM_LINK@@},";
						text = text + m_stItemLinkInfo.ItemName + ",";
						text = text + m_stItemLinkInfo.Reinforce + ",";
						text = text + m_stItemLinkInfo.TableIndex + ",";
						text = text + m_stItemLinkInfo.Grade + ",";
						text = text + m_stItemLinkInfo.Type + ",";
						text = text + m_stItemLinkInfo.MB_TypeBonus + ",";
						text = text + m_stItemLinkInfo.MB_ValueBonus + ",";
						text = text + m_stItemLinkInfo.SB1_TypeBonus + ",";
						text = text + m_stItemLinkInfo.SB1_ValueBonus + ",";
						text = text + m_stItemLinkInfo.SB2_TypeBonus + ",";
						text = text + m_stItemLinkInfo.SB2_ValueBonus + ",";
						text = text + m_stItemLinkInfo.SpecialBonusString + ",";
						text = text + m_stItemLinkInfo.Durability + ",";
						text = text + m_stItemLinkInfo.Belong + ",";
						text = text + m_stItemLinkInfo.SetItemTableIndex + ",";
					}
					m_strItemLink = string.Empty;
				}
				if (m_eChattingType == CHATTING_TYPE.CHATTING_TYPE_WHISPER)
				{
					// Whispers need a target name, and whispers addressed to the sender's own hero
					// name are not sent.
					if (m_cChatWhisperInput.value != string.Empty)
					{
						if (BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName != m_cChatWhisperInput.value)
						{
							BaseMonoSingleton<NetworkManager>.instance.DoChat((int)m_eChattingType, BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName, m_cChatWhisperInput.value, m_cChatTextInput.value + text);
						}
					}
					else
					{
						PopupMessage.alimMessage(ALIM_CODE.ALIM_CHAT_WHISPER_USER_NOT);
					}
				}
				else if (m_eChattingType == CHATTING_TYPE.CHATTING_TYPE_PARTY)
				{
					// Party chat is sent only inside a friend party, or when AutoPatryCheck finds
					// an auto party or more than one player.
					if (BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo != null)
					{
						BaseMonoSingleton<NetworkManager>.instance.DoChat((int)m_eChattingType, BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName, string.Empty, m_cChatTextInput.value + text);
					}
					else if (AutoPatryCheck())
					{
						BaseMonoSingleton<NetworkManager>.instance.DoChat((int)m_eChattingType, BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName, string.Empty, m_cChatTextInput.value + text);
					}
				}
				else
				{
					// When no link was built, text is still null, and the concatenation appends
					// nothing.
					BaseMonoSingleton<NetworkManager>.instance.DoChat((int)m_eChattingType, BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName, string.Empty, m_cChatTextInput.value + text);
				}
				m_cChatTextInput.value = string.Empty;
			}
		}

		/// <summary>
		/// Builds the NGUI color tag and localized channel label that begin a line. Types 1 to 4
		/// return null when their receive-setting checkbox is off, and so does any type not listed;
		/// Chat drops such messages. Type 101 is used by NoticeChat, and type 6 gets a color tag
		/// with no label.
		/// </summary>
		private string ChatTypeColor(byte i_ChatType)
		{
			string text = null;
			if (i_ChatType == 101)
			{
				text = "[FF0000]{";
				text += BaseSingleton<Localizer>.instance.getString(516000028);
				text += "}";
			}
			else if (i_ChatType == 1)
			{
				if (m_cReceiveSettingCheck[0].pReceiveSettingCheck)
				{
					text = "[46AF14]{";
					text += BaseSingleton<Localizer>.instance.getString(516000017);
					text += "}";
				}
			}
			else if (i_ChatType == 2)
			{
				if (m_cReceiveSettingCheck[1].pReceiveSettingCheck)
				{
					text = "[FAC800]{";
					text += BaseSingleton<Localizer>.instance.getString(516000018);
					text += "}";
				}
			}
			else if (i_ChatType == 3)
			{
				if (m_cReceiveSettingCheck[2].pReceiveSettingCheck)
				{
					text = "[D2050E]{";
					text += BaseSingleton<Localizer>.instance.getString(516000019);
					text += "}";
				}
			}
			else if (i_ChatType == 4)
			{
				if (m_cReceiveSettingCheck[3].pReceiveSettingCheck)
				{
					text = "[0096FF]{";
					text += BaseSingleton<Localizer>.instance.getString(516000020);
					text += "}";
				}
			}
			else if (i_ChatType == 5)
			{
				text = "[7D0091]{";
				text += BaseSingleton<Localizer>.instance.getString(516000021);
				text += "}";
			}
			else if (i_ChatType == 6)
			{
				text = "[FF0000]";
			}
			return text;
		}

		public void NoticeChat(string i_strMessage)
		{
			string text = null;
			text = ChatTypeColor(101);
			// Notice text always uses chat type 101, which ignores receive settings, followed by
			// the message in white.
			text = text + "[FFFFFF]" + i_strMessage;
			m_cMiniChatOpenStartTime = DateTime.Now;
			m_cChatTextMini.gameObject.SetActive(true);
			m_cChatTextMini.Add(text);
			m_cChatTextList.Add(text);
		}

		public void Chat(Chatting i_cMessage)
		{
			string text = null;
			// Party messages are shown only when the player is in a friend party or an auto party,
			// and only when the sender is one of that party's members. Otherwise the message is
			// silently dropped.
			if (i_cMessage.m_chatType == 2)
			{
				bool flag = false;
				bool flag2 = false;
				if (BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo != null)
				{
					flag = true;
				}
				else
				{
					if (!AutoPatryCheck())
					{
						return;
					}
					flag = true;
				}
				if (BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo != null && flag)
				{
					for (int i = 0; i < BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo.pMembers.Count; i++)
					{
						if (BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo.pMembers[i].m_name == i_cMessage.m_sender)
						{
							flag2 = true;
							break;
						}
					}
					if (!flag2)
					{
						return;
					}
				}
				else if (AutoPatryCheck() && flag)
				{
					for (int j = 0; j < m_AutoPartyMemberName.Length; j++)
					{
						if (m_AutoPartyMemberName[j] == i_cMessage.m_sender)
						{
							flag2 = true;
							break;
						}
					}
					if (!flag2)
					{
						return;
					}
				}
			}
			text = ChatTypeColor(i_cMessage.m_chatType);
			if (text == null)
			{
				return;
			}
			// A non-empty receiver marks a whisper. If the local hero is not the receiver, it sent
			// the message, so the line names the receiver plus a localized suffix. If the local
			// hero is the receiver, the line names the sender. Names are compared
			// case-insensitively.
			if (i_cMessage.m_receiver != null && i_cMessage.m_receiver != string.Empty)
			{
				if (BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName.ToLower() != i_cMessage.m_receiver.ToLower())
				{
					text = text + "[url=" + i_cMessage.m_receiver + "][FFFF00]" + NGUIText.EscapeSymbols(i_cMessage.m_receiver) + "[/url] " + BaseSingleton<Localizer>.instance.getString(532000112) + ":";
				}
				else
				{
					text = text + "[url=" + i_cMessage.m_sender + "][FFFF00]" + NGUIText.EscapeSymbols(i_cMessage.m_sender) + "[/url] :";
				}
			}
			else if (BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName.ToLower() != i_cMessage.m_sender.ToLower())
			{
				// The sender's name becomes a clickable url unless it is the local hero's own
				// name.
				text = text + "[url=" + i_cMessage.m_sender + "][FFFF00]" + NGUIText.EscapeSymbols(i_cMessage.m_sender) + "[/url] :";
			}
			else
			{
				text = text + "[FFFF00]" + NGUIText.EscapeSymbols(i_cMessage.m_sender) + " :";
			}
			bool flag3 = false;
			if (i_cMessage.m_message.Contains("{@@ITEM_LINK@@}"))
			{
				char[] separator = new char[1] { ',' };
				// Uses the last marker occurrence. Splitting ",{@@ITEM_LINK@@},Sword,3,..." on
				// commas gives array[0] = "" and array[1] = the marker, so fields start at
				// array[2] and end with the set index at array[16]. The message is cut back to the
				// text before the marker.
				int nLinkPos = i_cMessage.m_message.LastIndexOf(",{@@ITEM_LINK@@},");
				string[] array = i_cMessage.m_message.Substring(nLinkPos).Split(separator);
				i_cMessage.m_message = i_cMessage.m_message.Substring(0, nLinkPos);
				m_stItemLinkInfo.ItemName = array[2];
				m_stItemLinkInfo.Reinforce = int.Parse(array[3]);
				m_stItemLinkInfo.TableIndex = int.Parse(array[4]);
				m_stItemLinkInfo.Grade = int.Parse(array[5]);
				m_stItemLinkInfo.Type = int.Parse(array[6]);
				m_stItemLinkInfo.MB_TypeBonus = int.Parse(array[7]);
				m_stItemLinkInfo.MB_ValueBonus = int.Parse(array[8]);
				m_stItemLinkInfo.SB1_TypeBonus = int.Parse(array[9]);
				m_stItemLinkInfo.SB1_ValueBonus = int.Parse(array[10]);
				m_stItemLinkInfo.SB2_TypeBonus = int.Parse(array[11]);
				m_stItemLinkInfo.SB2_ValueBonus = int.Parse(array[12]);
				m_stItemLinkInfo.SpecialBonusString = array[13];
				m_stItemLinkInfo.Durability = int.Parse(array[14]);
				m_stItemLinkInfo.Belong = int.Parse(array[15]);
				m_stItemLinkInfo.SetItemTableIndex = int.Parse(array[16]);
				flag3 = true;
			}
			if (flag3)
			{
				int num = 0;
				string text2 = m_stItemLinkInfo.ItemName;
				text2 = "[" + text2 + "]";
				// Assumes the remaining text starts with the bracketed item name that
				// ChatItemHyperLinkInput inserted. For "[Sword] buy?", the seven characters of
				// "[Sword]" are skipped and " buy?" remains.
				string text3 = NGUIText.EscapeSymbols(i_cMessage.m_message.Substring(text2.Length));
				text2 = "[" + NGUIText.EscapeSymbols(m_stItemLinkInfo.ItemName) + "]";
				num = m_stItemLinkInfo.Grade;
				// Grades 1 to 4 each get their own color tag; any other grade gets the fallback
				// color.
				if (num == 1)
				{
					text2 = "[FFFFFF]" + text2;
				}
				else if (num == 2)
				{
					text2 = "[00FF00]" + text2;
				}
				else if (num == 3)
				{
					text2 = "[00B4FF]" + text2;
				}
				else if (num == 4)
				{
					text2 = "[990099]" + text2;
				}
				else
				{
					text2 = "[7D0091]" + text2;
				}
				// The whole item name and trailing text form one url, which carries the index and
				// every link field, so clicking it can rebuild the item info.
				text = text + "[url={{ITEM_LINK}}=" + $"{m_nItemLinkAddIndex}" + "," + m_stItemLinkInfo.ItemName + "," + m_stItemLinkInfo.Reinforce + "," + m_stItemLinkInfo.TableIndex + "," + m_stItemLinkInfo.Grade + "," + m_stItemLinkInfo.Type + "," + m_stItemLinkInfo.MB_TypeBonus + "," + m_stItemLinkInfo.MB_ValueBonus + "," + m_stItemLinkInfo.SB1_TypeBonus + "," + m_stItemLinkInfo.SB1_ValueBonus + "," + m_stItemLinkInfo.SB2_TypeBonus + "," + m_stItemLinkInfo.SB2_ValueBonus + "," + m_stItemLinkInfo.SpecialBonusString + "," + m_stItemLinkInfo.Durability + "," + m_stItemLinkInfo.Belong + "," + m_stItemLinkInfo.SetItemTableIndex + ",]" + text2 + "[FFFFFF]" + text3 + "[/url]";
			}
			else
			{
				text = text + "[FFFFFF]" + NGUIText.EscapeSymbols(i_cMessage.m_message);
			}
			// The check runs on the message with any link payload already removed, and a blocked
			// message is formatted but never shown.
			if (ChatProhibited(i_cMessage.m_message))
			{
				m_cMiniChatOpenStartTime = DateTime.Now;
				m_cChatTextMini.gameObject.SetActive(true);
				m_cChatTextMini.Add(text);
				m_cChatTextList.Add(text);
			}
		}

		/// <summary>
		/// Copies display name, reinforce level, grade, type, table id, three bonus type/value
		/// pairs from getBonus slots 0 to 2, special bonus text, durability, belong and set id into
		/// m_stItemLinkInfo.
		/// </summary>
		private void ItemLinkInfoSetting(Item i_cItem)
		{
			m_stItemLinkInfo.ItemName = BaseSingleton<Localizer>.instance.findString(i_cItem.pTableRowData.getItemName());
			m_stItemLinkInfo.Reinforce = i_cItem.pReinforce;
			m_stItemLinkInfo.Grade = i_cItem.pGrade;
			m_stItemLinkInfo.Type = (int)i_cItem.pItemType;
			m_stItemLinkInfo.TableIndex = i_cItem.pTableID;
			int num = 0;
			int num2 = 0;
			i_cItem.getBonus(0, out num, out num2);
			m_stItemLinkInfo.MB_TypeBonus = num;
			m_stItemLinkInfo.MB_ValueBonus = num2;
			i_cItem.getBonus(1, out num, out num2);
			m_stItemLinkInfo.SB1_TypeBonus = num;
			m_stItemLinkInfo.SB1_ValueBonus = num2;
			i_cItem.getBonus(2, out num, out num2);
			m_stItemLinkInfo.SB2_TypeBonus = num;
			m_stItemLinkInfo.SB2_ValueBonus = num2;
			m_stItemLinkInfo.SpecialBonusString = i_cItem.pSpecialBonusString;
			m_stItemLinkInfo.Durability = i_cItem.pDurability;
			m_stItemLinkInfo.Belong = i_cItem.pBelong;
			m_stItemLinkInfo.SetItemTableIndex = i_cItem.pTableRowData.getSetID();
		}

		/// <summary>
		/// Announces an item acquisition. It builds an item url with the same field layout Chat
		/// uses, wraps the user's name (clickable unless it is the local hero), hands that name to
		/// TextTagProcessor, and inserts the link into a localized template chosen by acquire type
		/// via string.Format.
		/// </summary>
		public void ChatItemLink(Item i_cItem, string i_strUserName, ITEM_ACQUIRE_TYPE e_AcquireType)
		{
			ItemLinkInfoSetting(i_cItem);
			string text = null;
			string text2 = null;
			text2 = "[" + BaseSingleton<Localizer>.instance.findString(i_cItem.pTableRowData.getItemName()) + "]";
			text = text + "[url={{ITEM_LINK}}=" + $"{m_nItemLinkAddIndex}" + "," + m_stItemLinkInfo.ItemName + "," + m_stItemLinkInfo.Reinforce + "," + m_stItemLinkInfo.TableIndex + "," + m_stItemLinkInfo.Grade + "," + m_stItemLinkInfo.Type + "," + m_stItemLinkInfo.MB_TypeBonus + "," + m_stItemLinkInfo.MB_ValueBonus + "," + m_stItemLinkInfo.SB1_TypeBonus + "," + m_stItemLinkInfo.SB1_ValueBonus + "," + m_stItemLinkInfo.SB2_TypeBonus + "," + m_stItemLinkInfo.SB2_ValueBonus + "," + m_stItemLinkInfo.SpecialBonusString + "," + m_stItemLinkInfo.Durability + "," + m_stItemLinkInfo.Belong + "," + m_stItemLinkInfo.SetItemTableIndex + ",]";
			string i_strMessage = null;
			text = text + "[7D0091]" + text2 + "[FFFFFF][/url]";
			string text3 = null;
			text3 = ((BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName != i_strUserName) ? ("[url=" + i_strUserName + "][FFFF00]" + NGUIText.EscapeSymbols(i_strUserName) + "[/url][FFFFFF]") : ("[FFFF00]" + NGUIText.EscapeSymbols(i_strUserName) + "[FFFFFF]"));
			TextTagProcessor.setTargetString(TextTagProcessor.eTarget.TargetPlayer, $"{text3}");
			switch (e_AcquireType)
			{
			case ITEM_ACQUIRE_TYPE.NORMAL_PRODUCT:
			case ITEM_ACQUIRE_TYPE.RARE_PRODUCT:
				i_strMessage = BaseSingleton<Localizer>.instance.getString(598000049);
				break;
			case ITEM_ACQUIRE_TYPE.BOX_OPEN:
				i_strMessage = BaseSingleton<Localizer>.instance.getString(598000036);
				break;
			case ITEM_ACQUIRE_TYPE.PICKUP:
				i_strMessage = BaseSingleton<Localizer>.instance.getString(598000050);
				break;
			}
			i_strMessage = string.Format(i_strMessage, text);
			m_cMiniChatOpenStartTime = DateTime.Now;
			m_cChatTextMini.gameObject.SetActive(true);
			m_cChatTextMini.Add(i_strMessage);
			m_cChatTextList.Add(i_strMessage);
		}

		/// <summary>
		/// Prepares an outgoing link: it stores the item's fields and its bracketed name, puts that
		/// name in the input with encoding enabled, and closes the storage popup. The link is sent
		/// only by a later MessageReq.
		/// </summary>
		public void ChatItemHyperLinkInput(Item i_cItem)
		{
			ItemLinkInfoSetting(i_cItem);
			m_cItemLinkObj = i_cItem;
			m_strItemLink = "[" + BaseSingleton<Localizer>.instance.findString(i_cItem.pTableRowData.getItemName()) + "]";
			m_cChatTextInput.label.supportEncoding = true;
			m_cChatTextInput.value = "[" + BaseSingleton<Localizer>.instance.findString(i_cItem.pTableRowData.getItemName()) + "]";
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_CHAT_STORAGE);
		}

		/// <summary>
		/// Network callback: forwards the received chat message to Chat and always returns true.
		/// </summary>
		private bool ChatDelegate(HostID remote, RmiContext rmiContext, Chatting message)
		{
			Chat(message);
			return true;
		}

		/// <summary>
		/// Rebuilds an Item from the notice's link data and announces it through ChatItemLink.
		/// </summary>
		private bool ChatNoticeDelegate(HostID remote, RmiContext rmiContext, ChatNotice message)
		{
			ChatItemLink(new Item(message.m_linkItem), message.m_acquireUserName, message.m_acquireType);
			return true;
		}

		private bool NoticeShoutNotifyDelegate(HostID remote, RmiContext rmiContext, Zenvavan.Common.Notice.CNoticeShout noticeShout)
		{
			Debug.Log("NoticeShoutAckDelegate");
			// Only shouts for position 0 or the chat-screen position are written to chat.
			if (noticeShout.m_position == 0 || noticeShout.m_position == (int)NOTICE_POSION.NOTICE_POSION_CHAT_SCREEN)
			{
				string text = EnumNoticeLocalizer.GetText(noticeShout);
				NoticeChat(text);
			}
			return true;
		}

		/// <summary>
		/// Empties both lists and the stored link items, and resets the link index to 0.
		/// </summary>
		public void ChatClear()
		{
			m_cChatTextMini.Clear();
			m_cChatTextList.Clear();
			m_ItemLinkList.Clear();
			m_nItemLinkAddIndex = 0;
		}

		public void OnReceiveSettingCheck()
		{
		}

		public void OnReceiveSetting()
		{
			m_cReceiveSetting.gameObject.SetActive(true);
		}

		public void OnReceiveSettingClose()
		{
			m_cReceiveSetting.gameObject.SetActive(false);
		}

		public void ChatUserSearchInfoReq(string i_strFriendName)
		{
			// pChatLink is raised before the search request, and OnFullChatClose lowers it again.
			pChatLink = true;
			BaseMonoSingleton<NetworkManager>.instance.DoFriendUserSearchInfoReq(i_strFriendName);
		}

		public void OnClose()
		{
			base.gameObject.SetActive(false);
		}

		public void OnItemLink()
		{
			pChatLink = true;
			UIWorldFunction.ChatStoragePopUp();
		}

		public void OnOpen()
		{
			base.gameObject.SetActive(true);
		}

		public void ChatLinkItemInfo(ItemLinkInfo i_stItemLinkInfo)
		{
			UIItemLinkInfo uIItemLinkInfo = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIItemLinkInfo>(ePopupType.E_ITEM_LINK_INFO);
			uIItemLinkInfo.init(i_stItemLinkInfo);
		}

		/// <summary>
		/// Stores the target name and a flag for FullChatTabSetting, then opens the full chat,
		/// which selects the whisper tab and fills in the name.
		/// </summary>
		public void OnUserInfoWhisper(string i_strUserInfoWhisperName)
		{
			m_strUserInfoWhisperName = i_strUserInfoWhisperName;
			m_bUserInfoWhisper = true;
			OnFullChat();
		}
	}
}
