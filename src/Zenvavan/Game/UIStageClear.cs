/*
 * Stage-clear result screen driven by a PlayMakerFSM. On enable it hides the main menu and reads
 * NetworkManager's stage-clear result into FSM variables, mostly as formatted strings. It keeps
 * the grade for the chest title and chooses the popup sprite by whether the player counts as party
 * master. FSM actions call its public methods to repair, return to town, go to the next stage, or
 * open and close the golden chest. Chest handling is split across the server-message methods: the
 * open notification stores the item list, the extract reply stores the item and opens the pluck
 * popup, and a one-more reply passes the new item to the open popup.
 */
using System.Collections.Generic;
using HutongGames.PlayMaker;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Common.Item;
using Zenvavan.Common.Chat;
using Zenvavan.Common.Shop;
using Zenvavan.Game;
using Zenvavan.Game.Actor;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.OutPlay;
using System;
using UnityEngine;
using Nettention.Proud;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game
{
    /// <summary>
    /// UI Stage Clear
    /// </summary>
    public class UIStageClear : MonoBehaviour
    {
		#region FSM Action

		/// <summary> repair </summary>
		public void onRepair()
		{
			Debug.Log("onRepair");
			
			if(BaseMonoSingleton<NetworkManager>.IsInstance() == true)
			{
				BaseMonoSingleton<NetworkManager>.instance.DoItemRepairCostReq();
			}
		}

		/// <summary> go to town </summary>
		public void onGotoTown()
		{
			Debug.Log("onGotoTown");

			if(BaseMonoSingleton<NetworkManager>.IsInstance() == true)
			{
				BaseMonoSingleton<NetworkManager>.instance.ReturnToLobbyServerReq();
			}

			// The stage-clear popup closes whether or not the lobby request could be sent.
			BaseMonoSingleton<UIWorld>.instance.pMenu.popupStageClear(false);
		}

		/// <summary> go to next stage </summary>
		public void onGotoNextStage()
		{
			Debug.Log("onGotoNextStage");

			// Auto stage enter
			int StageCode = BaseMonoSingleton<NetworkManager>.instance.StageInfo.m_iStageIndex;
			// The portal code for the cleared stage is stored on NetworkManager before onGotoTown
			// sends the return request, so it is already set by then.
			BaseMonoSingleton<NetworkManager>.instance.pCodeAutoOpenStagePotal = BaseSingleton<CTableManager>.instance.searchPortalTableCodeByStageCode(StageCode);
			Debug.Log(string.Format("CreateStageAck : {0}/{1}", StageCode, BaseMonoSingleton<NetworkManager>.instance.pCodeAutoOpenStagePotal));

			onGotoTown();
		}

		public void onOpenRandomBox()
		{
			Debug.Log("onOpenGoldBox()");

			if (BaseMonoSingleton<NetworkManager>.IsInstance() == true) {
				BaseMonoSingleton<NetworkManager>.instance.DoGoldenChestExtractReq ();
			}
		}
		public void onCloseRandomBox()
		{
			// Closes whichever chest popups still hold a static instance, then moves the FSM on
			// with the "OnNext" event.
			if(PluckCompletionPopUp.pPluckCompletionPopUpInstance != null)
				PluckCompletionPopUp.pPluckCompletionPopUpInstance.OnClose();

			if(RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp != null)
				RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp.OnClose();

			Debug.Log("onCloseGoldBox()");
			if (null != m_fsm)
			{
				m_fsm.SendEvent("OnNext");
			}
		}
		public void GoldBoxWarningEnd()
		{
			// Shows a confirmation that calls onCloseRandomBox when confirmed.
			PopupMessage.comfimRandomBoxWarning (onCloseRandomBox);
		}
		void OnGoldBoxOneMore()
		{
			if (BaseMonoSingleton<NetworkManager>.IsInstance() == true) {
				BaseMonoSingleton<NetworkManager>.instance.DoGoldenChestExtractOneMoreReq ();
			}
		}
		void OnGoldBoxPluck()
		{
			// Re-enables item selection, then checks completion against the last item the server
			// sent.
			RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp.ItemCanSelect (true);
			RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp.PluckCompletionCheck (GoldItem);
		}
		void OnGoldBoxEffect()
		{
			RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp.OnEffectStart ();
		}
		void OnGoldBoxItemListPopUp(List<CChestItem> i_GoldItems)
		{
			// Callbacks are wired in this order: effect, pluck, one more, then onCloseRandomBox
			// for both close slots.
			PopupMessage.comfimRandomBoxPluck (OnGoldBoxEffect, OnGoldBoxPluck, OnGoldBoxOneMore, onCloseRandomBox, onCloseRandomBox, i_GoldItems, false);

			// m_nBoxKind is the stage grade from OnEnable. Grade 0 takes the first title string, 1
			// the second, and every other grade, negatives included, the third.
			if (m_nBoxKind == 0) {
				RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp.pTitle = Localizer.instance.getString(500000707);
			}
			else if (m_nBoxKind == 1) {
				RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp.pTitle = Localizer.instance.getString(500000708);
			}
			else {
				RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp.pTitle = Localizer.instance.getString(500000709);
			}
		}

		bool GoldenChestOpenNotifyDelegate(HostID remote, RmiContext rmiContext, List<CChestItem> items)
		{
			// Only stores the list. If an extract reply arrives before any notification, the popup
			// is opened with a null list.
			GoldItems = items;

			return true;
		}

		bool GoldenChestExtractAckDelegate(HostID remote, RmiContext rmiContext, byte recvType, CItem item)
		{
			GoldItem = item;
			// The first extract reply both stores the item and opens the pluck popup with the
			// stored list.
			OnGoldBoxItemListPopUp(GoldItems);
			return true;
		}

		bool GoldenChestExtractOneMoreAckDelegate(HostID remote, RmiContext rmiContext, byte recvType, CItem item)
		{
			GoldItem = item;
			// A one-more reply does not reopen the popup; it checks the new item against the one
			// already shown.
			RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp.PluckCompletionCheck (GoldItem);
			return true;
		}

		#endregion
		
		[SerializeField]
		private PlayMakerFSM m_fsm;

		private List<CChestItem> GoldItems;
		private CItem GoldItem;

		private int m_nBoxKind;


        /// <summary> state , die value </summary>
        private void setFsmString(string i_key, string i_str)
        {
            // Each key must name a variable of the matching type among m_fsm's variables.
            FsmString l_fsm = m_fsm.FsmVariables.GetFsmString(i_key);
            l_fsm.Value = i_str;
        }
        private void setFsmBool(string i_key, bool i_bool)
        {
            FsmBool l_fsm = m_fsm.FsmVariables.GetFsmBool(i_key);
            l_fsm.Value = i_bool;
        }
        private void setFsmInt(string i_key, int i_int)
        {
            FsmInt l_fsm = m_fsm.FsmVariables.GetFsmInt(i_key);
            l_fsm.Value = i_int;
        }

		/// <summary> Die </summary>
		public int pDie
		{
			set
			{
				// Stat values are stored as display strings, so 3 becomes "3".
				setFsmString("Die_Value", string.Format("{0}", value));
			}
		}
		/// <summary> Die Delta </summary>
        public int pDieDelta
        {
            set
            {
                // For deaths, a delta of zero or less counts as good. Deltas of zero or more get
                // an explicit plus, so 0 shows "+0" and is still good, while -2 shows "-2".
                setFsmBool("Die_Good", (0 >= value) ? true : false);
                if (0 <= value)
                {
                    setFsmString("Die_Delta", string.Format("+{0}", value));
                }
                else
                {
                    setFsmString("Die_Delta", string.Format("{0}", value));
                }
            }
        }
		/// <summary> Hit </summary>
		public int pHit
		{
			set
			{
				setFsmString("Hit_Value", string.Format("{0}", value));
			}
		}
		/// <summary> Hit Delta </summary>
        public int pHitDelta
        {
            set
            {
                // Hits follow the death rule: a delta of zero or less is good.
                setFsmBool("Hit_Good", (0 >= value) ? true : false);
                if (0 <= value)
                {
                    setFsmString("Hit_Delta", string.Format("+{0}", value));
                }
                else
                {
                    setFsmString("Hit_Delta", string.Format("{0}", value));
                }
            }
        }
		/// <summary> Kill </summary>
		public int pKill
		{
			set
			{
				setFsmString("Kill_Value", string.Format("{0}", value));
			}
		}
		/// <summary> Kill Delta </summary>
        public int pKillDelta
        {
            set
            {
                // Kills use the reverse rule: a delta of zero or more is good, so a zero delta
                // counts as good for all three stats.
                setFsmBool("Kill_Good", (0 <= value) ? true : false);
                if (0 <= value)
                {
                    setFsmString("Kill_Delta", string.Format("+{0}", value));
                }
                else
                {
                    setFsmString("Kill_Delta", string.Format("{0}", value));
                }
            }
        }
		/// <summary> Time </summary>
		public int pTime
		{
			set
			{
				// Splits seconds into minutes and zero-padded seconds: 125 gives "2:05" and 600
				// gives "10:00".
				int l_iMin = value/ 60;
				int l_iSec = value % 60;

				if (9 < l_iSec)
				{
					setFsmString("Time_Value", string.Format("{0}:{1}", l_iMin, l_iSec));
				}
				else
				{
					setFsmString("Time_Value", string.Format("{0}:0{1}", l_iMin, l_iSec));
				}
			}
		}
		/// <summary> Time Delta </summary>
        public int pTimeDelta
        {
            set
            {
                // Less time counts as good, and zero also counts as good. The sign is taken before
                // Abs and written out by hand: -65 gives "-1:05", and 0 gives "+0:00".
                setFsmBool("Time_Good", (0 >= value) ? true : false);

				bool sign = false;
                if (0 <= value)
				{
					sign = true;
				}

				int l_iValue = Mathf.Abs(value);

				int l_iMin = l_iValue/ 60;
				int l_iSec = l_iValue % 60;

				if (sign)
				{
					if (9 < l_iSec)
					{
						setFsmString("Time_Delta", string.Format("+{0}:{1}", l_iMin, l_iSec));
					}
					else
					{
						setFsmString("Time_Delta", string.Format("+{0}:0{1}", l_iMin, l_iSec));
					}
				}
				else
				{
					if (9 < l_iSec)
					{
						setFsmString("Time_Delta", string.Format("-{0}:{1}", l_iMin, l_iSec));
					}
					else
					{
						setFsmString("Time_Delta", string.Format("-{0}:0{1}", l_iMin, l_iSec));
					}
				}
            }
        }

		/// <summary> Experience </summary>
		public int pExp
		{
			set
			{
				// For example, 150 is shown as "150XP".
				setFsmString("Exp_Value", string.Format("{0}XP", value));
			}
		}
		/// <summary> Total Value </summary>
		public int pRank
		{
			set
			{
				// The rank is stored as an FSM int rather than a formatted string.
				setFsmInt("Total_Rank", value);
			}
		}

		#region skip test

		public bool pSkip { get { return m_skip; } set { m_skip=value; } }

		private bool m_skip;

		#endregion

		void OnEnable() {
			if(null==m_fsm)
			{
				Debug.LogError("null==fsm", this);
			}

			// The main menu is hidden before the NetworkManager check, so this happens even
			// without one.
			BaseMonoSingleton<UIWorld>.instance.pMenu.popupMainMenu(false); 

			if(false==BaseMonoSingleton<NetworkManager>.IsInstance())
			{
				return;
			}

			NetworkManager.StageClearResult l_StageClearResult = BaseMonoSingleton<NetworkManager>.instance.pStageClearResult;

			pDie = l_StageClearResult.m_iDeathCount;
			pDieDelta = l_StageClearResult.m_iDeathDelta;

			pHit = l_StageClearResult.m_iStructCount;
			pHitDelta = l_StageClearResult.m_iStructDelta;

			pKill = l_StageClearResult.m_iKillCount;
			pKillDelta = l_StageClearResult.m_iKillDelta;

			pTime = l_StageClearResult.m_iElasedTime;
			pTimeDelta = l_StageClearResult.m_iTimeDelta;

			pExp = l_StageClearResult.m_iRewardExp;
			pRank = l_StageClearResult.m_eGrade;

			// The grade is kept a second time to pick the chest popup's title later.
			m_nBoxKind = l_StageClearResult.m_eGrade;

			Zenvavan.Game.UI.OutPlay.Console.AddMessage("Rank : " + l_StageClearResult.m_eGrade);

			//parties 가 아닐 경우, 자동으로 답 파티방 생성 체킹중이 아닐경우 파티시 마스터인지 체킹해서 popup open
			bool l_isMaster = true;
			// A non-empty auto-party join id means not master. Otherwise, in a friend party the
			// party's master flag decides, and solo play counts as master. The switch shows sprite
			// 0 for master and 1 for the rest.
			if(Guid.Empty != AutoPartyInfo.instance.pGuidJoinRoom)
			{
				l_isMaster = false;
			}
			else if(FriendPartyInfo.instance.pIsParty)
			{	
				l_isMaster = FriendPartyInfo.instance.pIsMaster;
			}
			
			if(null != m_switchPopup)
			{
				m_switchPopup.pSwitch = (l_isMaster) ? 0 : 1;
			}
		}

		void OnDisable(){
		}

		[SerializeField]
		private UISwitchSprite m_switchPopup;

		void Awake ()
		{
			// Registers this object as a listener on both the lobby and battle clients, only when
			// a NetworkManager already exists at Awake.
			if(BaseMonoSingleton<NetworkManager>.IsInstance()){
				BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);
				BaseMonoSingleton<NetworkManager>.instance.pBattleClient.AddListener(this);
			}
		}
    }
}
