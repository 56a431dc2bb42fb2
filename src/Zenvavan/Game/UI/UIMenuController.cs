using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI.UIControl;
using Zenvavan.Common.Network.Error;

namespace Zenvavan.Game.UI
{
	/// <summary>
	/// Opens and closes menu popups. Each one is created on first open through its ZenvavanInstanser
	/// and reused after that, and most of them turn off player control while they are open.
	/// </summary>
	public class UIMenuController : MonoBehaviour
	{
		//----------------------------------------------------------------
		// Main Menu
		[SerializeField] private ZenvavanInstanser m_instMainMenu			= null;
		private UIMainMenu m_mainMenu 									= null;
		//----------------------------------------------------------------
		// Npc Menu
		[SerializeField] private ZenvavanInstanser m_instNpcMenu			= null;
		private UINpcMenu m_npcMenu										= null;
		//----------------------------------------------------------------
		// Select Stage
		[SerializeField] private ZenvavanInstanser m_instSelectStage = null;
		private UISelectStage m_selectStage = null;

		//----------------------------------------------------------------
		// Select Town
		[SerializeField] private ZenvavanInstanser m_instSelectTown = null;
		private UISelectTown m_selectTown	= null;
		//----------------------------------------------------------------
		// Stage Clear
		[SerializeField] private ZenvavanInstanser m_instStageClear = null;
		private UIStageClear m_stageClear = null;
		
		//----------------------------------------------------------------
		// Premium Shop
		[SerializeField] private ZenvavanInstanser m_instPremiumShop = null;
		private UIPremiumShop m_PremiumShop = null;

		//----------------------------------------------------------------
		// Pvp Ranking
		[SerializeField] private ZenvavanInstanser m_instPvpRanking = null;
		private UIPvpRanking m_pvpRanking = null;

		//----------------------------------------------------------------
		// Pvp Waiting
		[SerializeField] private ZenvavanInstanser m_instPvpWaiting = null;
		private UIPvpWaiting m_pvpWaiting = null;
		
		//----------------------------------------------------------------
		// Pvp Result
		[SerializeField] private ZenvavanInstanser m_instPvpResult = null;
		private UIPvpResult m_pvpResult = null;

		private void Awake()
		{
			// Missing instansers are only logged; opening that popup later throws when excute is
			// called on null.
			if(null == m_instMainMenu)
			{
				Debug.LogError("null==m_instMainMenu", this);
			}
			
			if(null == m_instNpcMenu)
			{
				Debug.LogError("null==m_instNpcMenu", this);
			}
			
			if(null == m_instSelectStage)
			{
				Debug.LogError("null==m_instSelectStage", this);
			}
			
			if(null == m_instSelectTown)
			{
				Debug.LogError("null==m_instSelectTown", this);
			}
			
			if(null == m_instStageClear)
			{
				Debug.LogError("null==m_instStageClear", this);
			}
			
			if(null == m_instPremiumShop)
			{
				Debug.LogError("null==m_instPremiumShop", this);
			}
			
			if(null == m_instPvpRanking)
			{
				Debug.LogError("null==m_instPvpRanking", this);
			}
			
			if(null == m_instPvpWaiting)
			{
				Debug.LogError("null==m_instPvpWaiting", this);
			}
			
			if(null == m_instPvpResult)
			{
				Debug.LogError("null==m_instPvpResult", this);
			}
		}



		// 팝업 전용
		private void onPopup<T> (bool i_flag, ZenvavanInstanser i_instanser, ref T i_ui) where T : MonoBehaviour
		{
			if(i_flag)
			{
				if(null == i_ui)
				{
					i_instanser.excute();
					// The caller's field is written through ref so later calls and the pIsActive
					// checks see the new instance.
					i_ui = i_instanser.getComponent<T>();
				}
			
				if(!i_ui.gameObject.activeInHierarchy)
				{
					i_ui.gameObject.SetActive(true);
				}
			}
			else if(null != i_ui && i_ui.gameObject.activeInHierarchy)
			{
				i_ui.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Same as onPopup, but creates through excuteWithoutLayer; only the PVP waiting popup uses
		/// it.
		/// </summary>
		private void onPopupWithoutLayer<T> (bool i_flag, ZenvavanInstanser i_instanser, ref T i_ui) where T : MonoBehaviour
		{
			if(i_flag)
			{
				if(null == i_ui)
				{
					i_instanser.excuteWithoutLayer();
					i_ui = i_instanser.getComponent<T>();
				}
			
				if(!i_ui.gameObject.activeInHierarchy)
				{
					i_ui.gameObject.SetActive(true);
				}
			}
			else if(null != i_ui && i_ui.gameObject.activeInHierarchy)
			{
				i_ui.gameObject.SetActive(false);
			}
		}


		// 컨트롤러 팝업 함수들





		/// <summary>
		/// Popups the main menu.
		/// </summary>
		/// <param name="i_flag">If set to <c>true</c> i_flag.</param>
		public UIMainMenu popupMainMenu(bool i_flag)
		{
			onPopup(i_flag, m_instMainMenu, ref m_mainMenu);

			// Player input is off while the menu is open and comes back on close. Closing any one
			// popup re-enables input even if another is still open.
			UIWorldFunction.pIsActivePlayer = !i_flag;

			return m_mainMenu;
		}


		/// <summary>
		/// Popups the npc menu.
		/// </summary>
		/// <param name="i_flag">If set to <c>true</c> i_flag.</param>
		public UINpcMenu popupNpcMenu(bool i_flag)
		{
			onPopup(i_flag, m_instNpcMenu, ref m_npcMenu);

			UIWorldFunction.pIsActivePlayer = !i_flag;

			return m_npcMenu;
		}


		/// <summary>
		/// Popups the select stage.
		/// </summary>
		/// <param name="i_flag">If set to <c>true</c> i_flag.</param>
		public UISelectStage popupSelectStage(bool i_flag)
		{

			onPopup(i_flag, m_instSelectStage, ref m_selectStage);

			UIWorldFunction.pIsActivePlayer = !i_flag;

			return m_selectStage;
		}

		/// <summary>
		/// Popups the select town.
		/// </summary>
		/// <param name="i_flag">If set to <c>true</c> i_flag.</param>
		public UISelectTown popupSelectTown(bool i_flag)
		{
			onPopup(i_flag, m_instSelectTown, ref m_selectTown);

			UIWorldFunction.pIsActivePlayer = !i_flag;

			return m_selectTown;
		}


		/// <summary>
		/// Popups the stage clear.
		/// </summary>
		/// <param name="i_flag">If set to <c>true</c> i_flag.</param>
		public UIStageClear popupStageClear(bool i_flag)
		{
			// The only popup that leaves player control unchanged.
			onPopup(i_flag, m_instStageClear, ref m_stageClear);

			return m_stageClear;
		}

		/// <summary>
		/// Popups the premium shop.
		/// </summary>
		/// <param name="i_flag">If set to <c>true</c> i_flag.</param>
		public UIPremiumShop popupPremiumShop(bool i_flag)
		{
			onPopup(i_flag, m_instPremiumShop, ref m_PremiumShop);

			UIWorldFunction.pIsActivePlayer = !i_flag;

			return m_PremiumShop;
		}

		/// <summary>
		/// Popups the Pvp Ranking.
		/// </summary>
		/// <param name="i_flag">If set to <c>true</c> i_flag.</param>
		public UIPvpRanking popupPvpRanking(bool i_flag)
		{
			onPopup(i_flag, m_instPvpRanking, ref m_pvpRanking);

			// 조작 방식에 상관없이 캐릭터 조작 불가능
			UIWorldFunction.pIsActivePlayer = !i_flag;

			return m_pvpRanking;
		}
		

		/// <summary>
		/// Popups the pvp waiting.
		/// </summary>
		/// <param name="i_flag">If set to <c>true</c> i_flag.</param>
		public UIPvpWaiting popupPvpWaiting(bool i_flag)
		{
			onPopupWithoutLayer(i_flag, m_instPvpWaiting, ref m_pvpWaiting);

			// 조작 방식에 상관없이 캐릭터 조작 불가능
			UIWorldFunction.pIsActivePlayer = !i_flag;

			return m_pvpWaiting;
		}

		
		/// <summary>
		/// Popups the pvp Result.
		/// </summary>
		/// <param name="i_flag">If set to <c>true</c> i_flag.</param>
		public UIPvpResult popupPvpResult(bool i_flag)
		{
			onPopup(i_flag, m_instPvpResult, ref m_pvpResult);
			
			// 조작 방식에 상관없이 캐릭터 조작 불가능
			UIWorldFunction.pIsActivePlayer = !i_flag;
			
			return m_pvpResult;
		}

		// 속성 

		/// <summary>
		/// Gets a value indicating whether this <see cref="Zenvavan.Game.UI.UIMenuController"/> is active.
		/// </summary>
		/// <value><c>true</c> if is active; otherwise, <c>false</c>.</value>
		public bool pIsActive
		{
			// True when any managed popup is open; popups never created count as closed.
			get
			{
				if(pIsActiveMainMenu) 				return true;
				if(pIsActiveNpc) 					return true;
				if(pIsActiveSelectStage) 			return true;
				if(pIsActiveSelectTown) 			return true;
				if(pIsActiveStageClear) 			return true;
				if(pIsActivePremiumShop) 			return true;
				if(pIsActivePvpRanking) 			return true;
				if(pIsActivePvpWaiting) 			return true;
				if(pIsActivePvpResult) 				return true;
				return false;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether this <see cref="Zenvavan.Game.UI.UIMenuController"/> is active stage clear.
		/// </summary>
		/// <value><c>true</c> if is active stage clear; otherwise, <c>false</c>.</value>
		public bool pIsActiveStageClear
		{
			get
			{
				// Uses activeSelf, not activeInHierarchy, so a popup under an inactive parent
				// still counts as open.
				if(null != m_stageClear && m_stageClear.gameObject.activeSelf)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="Zenvavan.Game.UI.UIMenuController"/> is active select stage.
		/// </summary>
		/// <value><c>true</c> if is active select stage; otherwise, <c>false</c>.</value>
		public bool pIsActiveSelectStage
		{
			get
			{
				if(null != m_selectStage && m_selectStage.gameObject.activeSelf)
				{
					return true;
				}
				return false;
			}
		}

		
		/// <summary>
		/// Gets a value indicating whether this <see cref="Zenvavan.Game.UI.UIMenuController"/> is active select town.
		/// </summary>
		/// <value><c>true</c> if is active select town; otherwise, <c>false</c>.</value>
		public bool pIsActiveSelectTown
		{
			get
			{
				if(null != m_selectTown && m_selectTown.gameObject.activeSelf)
				{
					return true;
				}
				return false;
			}
		}



		/// <summary>
		/// Gets a value indicating whether this <see cref="Zenvavan.Game.UI.UIMenuController"/> is active premium shop.
		/// </summary>
		/// <value><c>true</c> if is active premium shop; otherwise, <c>false</c>.</value>
		public bool pIsActivePremiumShop
		{
			get
			{
				if(null != m_PremiumShop && m_PremiumShop.gameObject.activeSelf)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="Zenvavan.Game.UI.UIMenuController"/> is active main menu.
		/// </summary>
		/// <value><c>true</c> if is active main menu; otherwise, <c>false</c>.</value>
		public bool pIsActiveMainMenu
		{
			get
			{
				if(null != m_mainMenu && m_mainMenu.gameObject.activeSelf)
				{
					return true;
				}
				return false;
			}
		}


		/// <summary>
		/// Gets a value indicating whether this <see cref="Zenvavan.Game.UI.UIMenuController"/> is active npc.
		/// </summary>
		/// <value><c>true</c> if is active npc; otherwise, <c>false</c>.</value>
		public bool pIsActiveNpc
		{
			get
			{
				if(null != m_npcMenu && m_npcMenu.gameObject.activeSelf)
				{
					return true;
				}
				return false;
			}
		}

		
		/// <summary>
		/// Gets a value indicating whether this <see cref="Zenvavan.Game.UI.UIMenuController"/> is active Pvp Ranking.
		/// </summary>
		/// <value><c>true</c> if is active Pvp Ranking; otherwise, <c>false</c>.</value>
		public bool pIsActivePvpRanking
		{
			get
			{
				if(null != m_pvpRanking && m_pvpRanking.gameObject.activeSelf)
				{
					return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether this <see cref="Zenvavan.Game.UI.UIMenuController"/> is active pvpWaiting.
		/// </summary>
		/// <value><c>true</c> if is active Pvp Waiting; otherwise, <c>false</c>.</value>
		public bool pIsActivePvpWaiting
		{
			get
			{
				if(null != m_pvpWaiting && m_pvpWaiting.gameObject.activeSelf)
				{
					return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether this <see cref="Zenvavan.Game.UI.UIMenuController"/> is active Pvp Result.
		/// </summary>
		/// <value><c>true</c> if is active Pvp Result; otherwise, <c>false</c>.</value>
		public bool pIsActivePvpResult
		{
			get
			{
				if(null != m_pvpResult && m_pvpResult.gameObject.activeSelf)
				{
					return true;
				}
				return false;
			}
		}
	}
}
