/*
 * Handles clicks on links in a chat label. An item link is parsed into an ItemLinkInfo and shown
 * through the chat UI, and any other link text is sent as a user search request. Nothing happens
 * while the chat's pDieChat flag is set.
 */
using UnityEngine;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;

namespace Zenvavan.Game.UI.InGame
{
	public class ChatLink : MonoBehaviour {
		
		// Use this for initialization
		void Start () 
		{
		}
		
		// Update is called once per frame
		void Update ()
		{
		}

		void OnClick()
		{
			UILabel lbl = GetComponent<UILabel>();
			string url = lbl.GetUrlAtPosition(UICamera.lastHit.point);

			char[] ArraySplitChar = {','};
			

			if(UIChat.instance.pDieChat == true)
			{
				return;
			}

			if ((url != null))
			{
				// Item links start with the 14-character marker and carry at least 16
				// comma-separated fields. Field 0 holds the marker and is skipped, fields 1 to 15
				// fill the item, and a non-numeric number field makes int.Parse throw.
				if(url.Length >= 14 && url.Substring(0, 14) == "{{ITEM_LINK}}=")
				{
					string[] strArray = url.Split(ArraySplitChar);
					
					
					ItemLinkInfo _LinkItemInfo = new ItemLinkInfo();
					
					_LinkItemInfo.ItemName = strArray[1];
					_LinkItemInfo.Reinforce = int.Parse(strArray[2]);
					_LinkItemInfo.TableIndex = int.Parse(strArray[3]);
					
					_LinkItemInfo.Grade = int.Parse(strArray[4]);
					_LinkItemInfo.Type = int.Parse(strArray[5]);
					_LinkItemInfo.MB_TypeBonus = int.Parse(strArray[6]);
					_LinkItemInfo.MB_ValueBonus = int.Parse(strArray[7]);
					_LinkItemInfo.SB1_TypeBonus = int.Parse(strArray[8]);
					_LinkItemInfo.SB1_ValueBonus = int.Parse(strArray[9]);
					_LinkItemInfo.SB2_TypeBonus = int.Parse(strArray[10]);
					_LinkItemInfo.SB2_ValueBonus = int.Parse(strArray[11]);
					_LinkItemInfo.SpecialBonusString = strArray[12];
					_LinkItemInfo.Durability = int.Parse(strArray[13]);
					_LinkItemInfo.Belong = int.Parse(strArray[14]);
					_LinkItemInfo.SetItemTableIndex = int.Parse(strArray[15]);
					
					UIChat.instance.ChatLinkItemInfo(_LinkItemInfo);
					
				}
				else
				{
					UIChat.instance.ChatUserSearchInfoReq(url);
				}
			}
		}
	
	}
}
