/*
 * Tracks the player's boost slots as eight Booster objects, each holding a slot state, the boost's
 * table row and a countdown. A slot-count notice decides which slots are usable or still for sale,
 * and slot-info and use replies then fill slots with a boost code and end time. The countdown is
 * anchored to the realtime clock when a reply arrives, so pRemainTime can be read at any time
 * without a server call. Each fill raises handlerUpdateBoosterUI for the UI.
 */
namespace Zenvavan.Framework.Network.DataClass
{
	using Zenvavan.Common;
	using Zenvavan.Common.Character;
	using Zenvavan.Core;
	using Zenvavan.External;
	using Nettention.Proud;
	using Zenvavan.Game.UI;


	public class Booster
	{
		public enum eState
		{
			E_ABLE_BUY,	// 구매 가능
			E_EMPTY,	// 빈 슬롯
			E_HAVE		// 무언가 사용중인 상태
		}

		int m_code;
		CBoosterTableRow m_data;
		eState m_state;
		float m_secStartTime;
		double m_secStartRemainTime;

		public Booster()
		{
			
		}
		public void update(CBoostInfo info)
		{
			pCode = info.m_boostCode;
			pStrRemainTime = info.m_boostTime;
		}
		public int pCode
		{
			get { return m_code; }

			set 
			{
				// Codes for a slot still for sale are ignored, so the slot-count notice must come
				// first to open slots. A code with a table row marks the slot in use, and any
				// other code marks it empty.
				if (eState.E_ABLE_BUY == pState) return; 

				m_code = value;

				if (BaseSingleton<CTableManager>.instance.isValidBoosterTableRow(m_code))
				{
					m_data = BaseSingleton<CTableManager>.instance.getBoosterTableRow(m_code); 

					pState = eState.E_HAVE;
				}
				else
				{
					pState = eState.E_EMPTY;
				}
			}
		}
		public string pStrRemainTime
		{
			set
			{
				m_secStartTime = UnityEngine.Time.realtimeSinceStartup; // 콜 날라온 시간으로 기준으로 잡는다
				System.DateTime currTime = System.DateTime.Now;
				// DateTime.Parse reads the string in the current culture's format. The remainder
				// is end time minus local now plus the server offset, floored at 0; an end 90 s
				// ahead with a 5 s offset stores 95.
				System.DateTime remainTime = System.DateTime.Parse(value);			// 부스터 끝나는 시간
				System.TimeSpan timeOffset = remainTime - currTime;					// 남은 시간
				m_secStartRemainTime = timeOffset.TotalSeconds + BaseMonoSingleton<NetworkManager>.instance.pServerOffsetTime;// 남은 시간(초)+서버가 클라보다 빠른 시간(초)
				if (m_secStartRemainTime <= 0f)
				{
					m_secStartRemainTime = 0f;
				}
			}
		}

		public CBoosterTableRow pData { get { return m_data; } }
		public Zenvavan.Game.UI.IconLibrary.IconSet pIconSet { get { return BaseMonoSingleton<Zenvavan.Game.UI.IconLibrary>.instance.FindIcon(m_data.getIcon()); } }
		public eState pState { get { return m_state; } set { m_state = value; } }
		public int pRemainTime 
		{
			get
			{
				float gapTime = UnityEngine.Time.realtimeSinceStartup - m_secStartTime;	// 흐른 시간(초)
				// Subtracts real seconds elapsed since the reply and truncates toward zero: with
				// 95 stored and 30.4 s elapsed it returns 64. Only the stored value is floored, so
				// the result goes below zero once the end time passes.
				double remainTime = m_secStartRemainTime - gapTime;			// 남은 시간 - 흐른 시간
				return (int)remainTime;
			}
		}
	
	}

	public class BoosterInfo : BaseSingleton<BoosterInfo>
	{
		public const int MAX_COUNT = 8;
		public delegate void delegateUpdateBoosterUI();
		public static event delegateUpdateBoosterUI handlerUpdateBoosterUI;


		int m_slotCount;
		Booster[] m_aBoosters = new Booster[MAX_COUNT];

		public BoosterInfo()
		{

			if (NetworkManager.IsInstance())
			{
				NetworkManager.instance.pLobbyClient.AddListener(this);
				NetworkManager.instance.pBattleClient.AddListener(this);
			}

			for(int i = 0 ; i < pBoosters.Length ; ++i)
			{
				pBoosters[i] = new Booster();
			}
		}
		
		public bool hasSameType(int i_mainType, int i_subType)
		{
			// Returns true when any non-empty slot with a row matches either the main type or the
			// sub type; a match on one of them is enough.
			foreach (Booster booster in pBoosters)
			{
				if (booster == null) continue;
				if (booster.pState == Booster.eState.E_EMPTY) continue;
				if (booster.pData == null) continue;

				if (i_mainType == booster.pData.getType() || i_subType == booster.pData.getSubType())
					return true;
			}
			return false;
		}

		public Booster[] pBoosters { get { return (m_aBoosters); } }

		public bool BoostSlotCountNotifyDelegate(HostID remote, RmiContext rmiContext, byte slotCount)
		{
			m_slotCount = (int)slotCount;

			// The first slotCount slots become empty and usable, and the rest become buyable; a
			// count of 3 makes slots 0 to 2 empty and 3 to 7 buyable. Boosts in the usable slots
			// are reset to empty too, until slot info fills them again.
			for (int i = 0; i < pBoosters.Length; ++i)
			{
				Booster booster = pBoosters[i];
				if (booster != null)
				{
					if (i < m_slotCount)		// 부스터 가능 슬롯 이면
					{
						booster.pState = Booster.eState.E_EMPTY;
					}
					else
					{
						booster.pState = Booster.eState.E_ABLE_BUY;
					}
				}

			}
			return true;
		}
		public bool BoostSlotInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkBoostInfo boostInfo)
		{
			foreach (CBoostInfo info in boostInfo.m_boostInfo)
			{
				pBoosters[(int)info.m_slotIndex].update(info);
			}

			updateBoosterUI();
			UIWorldFunction.serverWaitingEnd();
			return true;
		}

		public bool BoostUseAckDelegate(HostID remote, RmiContext rmiContext, CBoostInfo boostInfo)
		{
			pBoosters[(int)boostInfo.m_slotIndex].update(boostInfo);
			updateBoosterUI();
			UIWorldFunction.serverWaitingEnd();
			return true;
		}

		public void confirmBoosterSlotBuy()
		{
			var messageBox = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.BoosterSlotExpand, sendBoosterSlotBuy, null);

			int cost = 0;
			int openSlotCount = m_slotCount;
			int costDataIndex = 393000200;

			// The price step is the open slot count plus one, so with 3 open slots step 4 is
			// looked up.
			cost = BaseSingleton<CTableManager>.instance.getCostByStep(costDataIndex, openSlotCount + 1);
			messageBox.setTypeInfo(UIMessageBox.eTypeInfo.CostCash, cost);
		}
		public void sendBoosterSlotBuy()
		{
			// The lobby client is preferred, and the battle client is used only when the lobby one
			// is inactive. The waiting indicator starts even if neither client sends.
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.BoostSlotBuyReq();
			else if (NetworkManager.instance.pActiveBattleClient)
				NetworkManager.instance.pBattleClient.BoostSlotBuyReq();

			UIWorldFunction.serverWaitingStart();
		}

		void updateBoosterUI()
		{
			if (handlerUpdateBoosterUI != null)
				handlerUpdateBoosterUI();
		}

	}
	
}
