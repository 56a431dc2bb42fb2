/*
 * Holds button handlers that open game UI directly: the mini shop popup, an attendance call, the
 * main menu, and the NPC menu with crafting opened. The two menu handlers set the in-game and menu
 * visibility and active flags on UIWorld before they pop up their menu.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Game.UI;
using Zenvavan.Framework.Network;
using Zenvavan.Game.UI.OutPlay;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Nettention.Proud;
using Zenvavan.External;

public class MemoryUI : MonoBehaviour
{
	const int MB = 1024 * 1024;	
	
	void Awake()
	{
	}	
	
	public void onMiniShop()
	{
		BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIMiniShop>(ePopupType.E_MINI_SHOP);
	}
	
	public void onAttendance()
	{
		BaseSingleton<AttendanceInfo>.instance.AttendanceContinueDayDelegate(HostID.HostID_Server, null, 10);
	}
	
	public void onMainMenu()
	{
		// Both layers are made visible and active first, so the menu pops up on layers that are
		// showing.
		BaseMonoSingleton<UIWorld>.instance.pVisiableIngame = true;
		BaseMonoSingleton<UIWorld>.instance.pVisiableMenu = true;
		
		BaseMonoSingleton<UIWorld>.instance.pActiveIngame = true;
		BaseMonoSingleton<UIWorld>.instance.pActiveMenu = true;
		
		BaseMonoSingleton<UIWorld>.instance.pMenu.popupMainMenu(true);
	}
	
	public void onNpcMenu()
	{
		BaseMonoSingleton<UIWorld>.instance.pVisiableIngame = true;
		BaseMonoSingleton<UIWorld>.instance.pVisiableMenu = true;
		
		BaseMonoSingleton<UIWorld>.instance.pActiveIngame = true;
		BaseMonoSingleton<UIWorld>.instance.pActiveMenu = true;
		
		// popupNpcMenu returns the menu component, and openCraft is called on it right away.
		UINpcMenu UINpc = BaseMonoSingleton<UIWorld>.instance.pMenu.popupNpcMenu(true);
		UINpc.openCraft();
	}
}
