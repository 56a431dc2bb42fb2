/*
 * Shows an item link popup. init passes the link data to the description panel; OnClose closes the
 * E_ITEM_LINK_INFO popup and calls PlayerActorEnable(false).
 */
using UnityEngine;

namespace Zenvavan.Game {
	public class UIItemLinkInfo : MonoBehaviour {
		[SerializeField]private UIPopItemDesc m_uiSelect;

		void Start () {
		}
		public void init(Zenvavan.Framework.Network.DataClass.ItemLinkInfo i_stItemLinkInfo) {
			m_uiSelect.UpdateItemLink( i_stItemLinkInfo );
			
		}
		public void OnClose () {
			 Zenvavan.Core.BaseMonoSingleton<Zenvavan.Game.UI.UIWorld>.instance.pPopup.close(Zenvavan.Game.UI.ePopupType.E_ITEM_LINK_INFO);			
			 Zenvavan.Core.BaseSingleton<Zenvavan.Framework.ActorManager>.instance.PlayerActorEnable( false );
		}
		// Update is called once per frame
		void Update () {
		
		}
	}
}
