using UnityEngine;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework;
using Zenvavan.Core;
/**
 * <ul>
 * <li>Inputs
 * 	<ul>
 * 		<li>UIPartyInfomMember: {\link UIPartyInfoMember} the slots for displaying party information  </li>
 * </ul>
 * </li>
 * <li>Outputs
 * 	<ul>
 * 		<li> none </li>
 * </ul>
 * </li>
 * <li>Arguments:
 * 	<ul>
 * 		<li> no argument needed.</li>
 * </ul>
 * </li>
 * </ul>
 *
 * This script is used to display party information in inGame.
 * If you are not in a party and create a party, show yourself, and one member after join the party.
 * If Be a member in the existing party and join the party, ave a total of three slots and displays information. 
 */

namespace Zenvavan.Game.UI	{
	public class UIPartyInfoDisplay : MonoBehaviour
	{
		/// <summary> Ui party info member </summary> 
		[SerializeField]private UIPartyInfoMember[] PartyInfoMember;
		
		/// <summary>
		/// This function subscribes to Handlers of AutoPartyInfo and FriendPartyInfo to update itself when there are changes to party.
		/// </summary>
		void Start ()
		{
			// These subscriptions are removed only in OnDestroy, so they remain while the object
			// is disabled.
			FriendPartyInfo.HandlerUpdatePartyDisplayUI += PartyInfoUpdate;
			AutoPartyInfo.HandlerUpdatePartyDisplayUI += PartyInfoUpdate;
			NetworkManager.HandlerPartyEndCheck += PartyEndCheck;
		}
		
		/// <summary>
		/// This function is called when the object is enabled. 
		/// To check if you have a party, if you have an end or a room and then set up.
		/// </summary>
		void OnEnable()
		{
			// Clears the slots on enable only when the lobby client is connected.
			if( Zenvavan.Core.BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.Active == true )
				PartyEndCheck();
		}
		
		
		/// <summary>
		/// Update the information in the party. 
		/// </summary>
		public void PartyInfoUpdate()
		{
			// All slots are hidden first, so members who left do not keep their old entries.
			for(int i=0; i<PartyInfoMember.Length; i++)
			{
				PartyInfoMember[i].gameObject.SetActive(false);
			}
			
			int count = 0;
			
			if( BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo  != null ) //AutoParty
			{
				if( BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo.pGuid == System.Guid.Empty ) // Don't have any party. 
					return;
				
				// Auto party rooms are scanned over four member indices, skipping the local hero
				// and empty names; the slot array must hold at least three entries.
				for(int i=0; i<4; i++)
				{
					if( BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName != 
						BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo.getMemeberInfo(i).pName && 
						BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo.getMemeberInfo(i).pName != "" )
					{  
						PartyInfoMember[count].gameObject.SetActive(true);
						
						PartyInfoMember[count].pMemberIndex = i;
						PartyInfoMember[count].MemberInfoSetting();
						count = count + 1;
					}
				}
			}
			else if( BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo != null ) //friendPArty
			{
				// Friend parties skip the local hero and empty names, and stop once every slot is used.
				for(int i=0; i<BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas.Length && count<PartyInfoMember.Length; i++)
				{
					if( BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName != 
					    BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas[i].pName &&
					    !string.IsNullOrEmpty(BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas[i].pName))
					{
						PartyInfoMember[count].gameObject.SetActive(true);
						
						PartyInfoMember[count].pMemberIndex = i;
						PartyInfoMember[count].MemberInfoSetting();
						count = count + 1;
					}
				}
			}
			
			
		}
		
		
		/// <summary>
		/// End the party against this party.
		/// </summary>
		public void PartyEndCheck()
		{
			// A friend party stays shown; only auto party slots are cleared here.
			if( BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo != null ) 
				return;
			
			for(int i=0; i<PartyInfoMember.Length; i++)
			{
				PartyInfoMember[i].gameObject.SetActive(false);
			}
		}
		
		
		
		private void OnDestroy()
		{			
			FriendPartyInfo.HandlerUpdatePartyDisplayUI -= PartyInfoUpdate;
			AutoPartyInfo.HandlerUpdatePartyDisplayUI -= PartyInfoUpdate;
			NetworkManager.HandlerPartyEndCheck -= PartyEndCheck;
		}
	}
}
