/*
 * Drives the message box popup. The static popup methods fetch the box from
 * UIWorldFunction.popupMessagebox, then set its button layout, title, message and OK/Cancel
 * callbacks. For eKind lookups, they derive localized string codes from the kind and the part. The
 * setTypeInfo overloads switch the extra info panel (cost, timer, stage, town, party, first buy),
 * fill it, and show how much of the matching resource the selected hero holds. onOK and onCancel
 * run the stored callback, restore a moved message and close the popup; a Party box disables its
 * buttons instead of closing.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI {

    public class UIMessageBox : MonoBehaviour
    {
        #region 사용자 정의 Define

        /// <summary>
        /// The value cast to int becomes the m_switchButtons index, which picks the button layout.
        /// </summary>
        public  enum eType
        {
            None = 0,
            Ok = 1,
            OkCancel = 2,
        }
        /// <summary>
        /// onFindStringCode multiplies each value by 10, so every kind owns a block of ten
        /// localizer codes above BASE_CODE. Explicit values skip blocks, and a kind without entries
        /// yields empty strings.
        /// </summary>
        public enum eKind
        {
			ItemRepair		= 1,
			ItemSellAll		,
			ItemSell		,
			SkillPointReset	,
			ChangeJob		,
			ChangeJobCancel	,
			SkillPointGain	,
			SkillPointReinforce,
			RevivalCoin		,
			RevivalCash		,
			AutoPartyLevelAndEnterStage,
			AutoPartyAbort	,
			FriendDelete	,
			QuestGiveup		,
			GiveupAndGotoTown,
			GameExit		,
			CharacterDelete	,
			PartyGotoStage	,
			PartyMemberWait	,
			PattyFullAlram,
			PartyCanNotJoinBecauseFull	,
			PartyCanNotQuickJoin	,
			DisconectedServer	,
			RandomBoxWarning	= 26,
			ItemReinfoceRestore = 30,
			MailArrange		,
			MailSend		,
			Loud	, // 확성기
			Synthesize = 36, //합성
			NowComplete	,//합성중 완료버튼
			SynthesizeComplete	,//합성완료
			Decomposition		,//분해
			DecompositionMiddle	,//중분해
			DecompositionHigh	,//상분해
			GemIn		,//젬넣기
			ItemBoundEquipBound	= 45, // 귀속아이템 귀속장비 경고
			FriendParty = 47, // 자동 파티 대신 친구 파티
			SocketCraft, // 세공
			GemRemove, // 젬제거
			GemExtraction, // 젬추출
			GotoLobby, // 로비로 돌아가기
			ItemSellAll_2, // 아이템 리스트 차창 일괄 판매#
			OtherAccount, // 다른 계정으로 로그인 시도 하였습니다.
			NeedAPPUpdate, // 클라이언트 버전이 낮아 업데이트 해야만 하는 경우  구글플레이마켓 혹은 앱스토어로 이동시키자
			NeedDeleteAPPUpdate,//클라이언트 버전이 낮아 업데이트 해야만 하는 경우 무조건 신버전 다운로드 시키고 구버전은 지우라 한다.
			ItemBuy, // 아이템 구매
			PremiumGetItem,    	// 프리미엄 아이템 획득 업데이트
			PremiumUpgradeLevel01,	// 프리미엄 강화 단계 01
			PremiumUpgradeLevel02 = 60,	// 프리미엄 강화 단계 02
			PremiumUpgradeLevel03,	// 프리미엄 강화 단계 03
			PremiumUpgradeLevel04,	// 프리미엄 강화 단계 04
			PremiumUpgradeLevel05,	// 프리미엄 강화 단계 05
			PremiumUpgradeAutoLoot,	// 프리미엄 자동 습득 강화
			PremiumConfirmAutoCashPotion = 66,	// 프리미엄 자동 물약 캐시 재화 사용 확인
			PremiumUpgradeAutoPotion, //프리미엄 물약 자동 사용 강화 정보 확인 창
			PremiumInfoLevel02, // 프리미엄 강화 단계 02 정보 확인 창
			PremiumInfoLevel03, // 프리미엄 강화 단계 03 정보 확인 창
			PremiumUpgradeAdvice, // 프리미엄 자동 조언 강화 정보 확인 창
			RepurchaseCancel,    // 재구매 가능 아이템 사라짐 확인 창
			CharacterSlotExpand, // 캐릭터 슬롯 1포인트 필요 다이아몬드
			InventorySlotExpand, // 인벤토리 슬롯 1포인트 필요 다이아몬드
			BoosterSlotExpand,	// 부스터 슬롯 4포인트 필요 다이아몬드
			GemIn2,	//젬넣기-웹같음
			RecommendFriendWarning, // 친구 추천 경고창
			GameReview,		//게임 리뷰
			MailDelete,		//우편삭제
			ItemSellInCash = 80,//캐쉬아이템 판매 경고
			JobChangeLink,//연동후 잡변경시
			
			//Network warning
			Network_Poor	= 83,
			Ticket_Not	= 84,
			Ticket_Charge	= 85,
			All_User_Close	= 86,//네트워크 (네임서버:Netibderror )
			ServerMoveWarning = 87,
			ServerMoveServerCheckWarning = 88,
        };
        /// <summary>
        /// Added as the last digit of a kind's code block, giving separate codes for title, message
        /// and both button labels.
        /// </summary>
        public  enum eParts
        {
            Title   = 1,
            Message = 2,
            Ok      = 3,
            Cancel  = 4,
        }
        /// <summary>
        /// The value cast to int is the m_switchInfo index; None hides the info panel.
        /// </summary>
        public  enum eTypeInfo
        {
            CostGold        = 0, // 소모 골드
            CostCash        = 1, // 소모 캐쉬
            CostRivival		= 2, // 부활 코인
			CostSkillPoint	= 3, // 강화 스킬 포인트
            Timer           = 4, // 타이머
            Stage           = 5, // 스테이지 이름
            Town            = 6, // 이동 위치 정보
            Party			= 7, // 파티 입장 스테이지
            FirstBuy        = 8, // 최초구매 다이아
            None            = 9, // 없음
        }
        #endregion
        private const int   BASE_CODE   = 540000000;
        
        [SerializeField]     private UITextFormat    m_title     = null;
        [SerializeField]     private UITextFormat    m_message   = null;
        
        [SerializeField]     private UISwitchSprite  m_switchButtons = null;
        [SerializeField]     private UISwitchSprite  m_switchInfo    = null;
        
        /// <summary>
        /// Only the three-argument setTypeInfo sets this, and OnEnable resets it. It decides
        /// whether onOK closes the box and whether onUpdateResource refreshes anything.
        /// </summary>
        private UIMessageBox.eTypeInfo   m_typeInfo  = UIMessageBox.eTypeInfo.None;
        private eType   m_type  = eType.Ok;
		
		/// <summary>
		/// Holds the message's original Y while a SkillPointReinforce box has moved it.
		/// MessageRePos restores it only when the stored value is above 0, then clears it.
		/// </summary>
		private float	m_fMessagePosY = 0f;

		/// <summary>
		/// Null entries are skipped wherever these arrays are walked.
		/// </summary>
		[SerializeField]
        private ZenvavanButton[] m_btnOKs = null;
        [SerializeField]
        private ZenvavanButton[] m_btnCancels = null;

		/// <summary>
		/// While enabled, a scene load start runs onCancel, which fires the cancel callback and
		/// closes the box. Resetting the buttons to Default undoes the Disable state that onOK sets
		/// for Party boxes.
		/// </summary>
		void OnEnable() {
            SceneManager.eventLoadingStart += new SceneManager.LoadingStart(onCancel);
			NetworkManager.OnResourceUIHandler += new NetworkManager.OnResourceUIDelegate(onUpdateResource);
			
			m_typeInfo = eTypeInfo.None;
            foreach( ZenvavanButton btn in m_btnOKs ) {
                if( btn != null ) btn.pState = eState.Default;
            }
            foreach( ZenvavanButton btn in m_btnCancels ) {
                if( btn != null ) btn.pState = eState.Default;
            }
        }
        void OnDisable() {
            // Removing a freshly created delegate works because delegate equality compares target
            // and method.
            SceneManager.eventLoadingStart -= new SceneManager.LoadingStart(onCancel);
			NetworkManager.OnResourceUIHandler -= new NetworkManager.OnResourceUIDelegate(onUpdateResource);
        }
        /// <summary>
        /// Also resets the info panel to None, so any earlier info is hidden. setTypeInfo must
        /// therefore come after popup.
        /// </summary>
        private eType pType
        {
            set
            {
                m_type                      = value;
                m_switchButtons.pSwitch     = ((int)m_type);
                m_switchInfo.pSwitch        = (int)eTypeInfo.None;
            }
        }
		
        /// <summary>
        /// Forwards with i_value2 set to 0.
        /// </summary>
        public  void    setTypeInfo( eTypeInfo i_typeInfo, int i_value )
        {
            setTypeInfo( i_typeInfo, i_value, 0 );
        }

        /// <summary>
        /// Switches the info panel again and sets the remaining amount only if the panel has a
        /// UIInfoSimple. Timer, stage and town panels show nothing here.
        /// </summary>
        private void onSetRemainValue( eTypeInfo i_typeInfo, int i_value )
        {
            m_switchInfo.pSwitch    = (int)i_typeInfo;
            GameObject          curS            = m_switchInfo.pNowGameObject;
            UIInfoSimple        simpleInfo      = curS.GetComponentInChildren<UIInfoSimple>();
            
            if( null != simpleInfo )
            {
				simpleInfo.pValueRemain = i_value;
            }


        }
        /// <summary>
        /// Doubles every line break. Example: "A\nB" becomes "A\n\nB". Empty input returns an empty
        /// string, because null plus "" concatenates to "".
        /// </summary>
        public string UpdateSkillStrInfo(string i_Str)
        {
            char[] charString = "\n".ToCharArray();
            string[] strArray = i_Str.Split( charString[0] );
            string temp = null;
            for( int i = 0; i < strArray.Length; i++ )
            {
                if( i < strArray.Length - 1 )
                {
                    temp = temp + strArray[i] + "\n\n";
                }
                else
                {
                    temp += strArray[i];
                }
            }
            return temp;

        }
        /// <summary>
        /// Skill comparison overload. It fills the value and doubles the line spacing of the title,
        /// Before2 and After2. Before1 and After1 are cleared, so i_strBefore1 and i_strAfter1 are
        /// not used. Unlike the three-argument overload, it leaves m_typeInfo unchanged and sets no
        /// remaining amount.
        /// </summary>
        public  void    setTypeInfo( eTypeInfo i_typeInfo, int i_value, string i_strBefore1, string i_strBefore2, string i_strAfter1, string i_strAfter2 )
        {
            m_switchInfo.pSwitch        = (int)i_typeInfo;
			GameObject          curS            = m_switchInfo.pNowGameObject;

            m_infoValue					        = i_value;
            
			UIInfoSimple        simpleInfo      = curS.GetComponentInChildren<UIInfoSimple>();
			
			simpleInfo.pValue = m_infoValue;

			
            // The title is rewritten in place, so each call on the same panel doubles its breaks
            // again. Example: "A\nB" becomes "A\n\nB", then "A\n\n\n\nB".
            simpleInfo.pskillUpdateTitle = UpdateSkillStrInfo( simpleInfo.pskillUpdateTitle );
            // Before1 설정
            simpleInfo.pSkillBefore1 = string.Empty;
            
			
			// Before2 설정
			simpleInfo.pSkillBefore2 = UpdateSkillStrInfo( i_strBefore2 );

            // After1 설정
            simpleInfo.pSkillAfter1 = string.Empty;

            // After2 설정
            simpleInfo.pSkillAfter2 = UpdateSkillStrInfo( i_strAfter2 );

        }
        /// <summary>
        /// Main overload. It records the type, switches and fills the panel per type, then sets the
        /// hero's matching resource as the remaining amount.
        /// </summary>
        public void setTypeInfo(eTypeInfo i_typeInfo, int i_value, int i_value2)
        {
            m_typeInfo = i_typeInfo;
            m_switchInfo.pSwitch        = (int)i_typeInfo;
            GameObject          curS    = m_switchInfo.pNowGameObject;
            m_infoValue                 = i_value;
            
            switch( i_typeInfo )
            {
                case eTypeInfo.CostGold:
                case eTypeInfo.CostCash:
				case eTypeInfo.CostSkillPoint:
				case eTypeInfo.CostRivival:
				{
					UIInfoSimple        simpleInfo      = curS.GetComponentInChildren<UIInfoSimple>();				
					simpleInfo.pValue = m_infoValue;
					// When the title equals either of two localized strings, the remaining row is
					// hidden. Otherwise the row is shown, and the shop button is hidden for one
					// further title.
					if( m_title.pText == Localizer.instance.getString( 540000031 ) || m_title.pText == Localizer.instance.getString( 514000007 ))
					{
						simpleInfo.pRemain = false;
					}
					else
					{
						simpleInfo.pRemain = true;
						if( m_title.pText == Localizer.instance.getString(540000721) ) {
							simpleInfo.pShopButton = false;
						} else {
							simpleInfo.pShopButton = true;
						}
					}
				}break;
                case eTypeInfo.Timer:
                {
                    UIInfoTimer     timerInfo   = curS.GetComponentInChildren<UIInfoTimer>();
                    // onOK is handed to the timer as its callback.
                    timerInfo.setTimer( m_infoValue, new UIInfoTimer.onClickOK( onOK ) );
                }break;
                case eTypeInfo.Stage:
                {
                    UIInfoStage     stageInfo   = curS.GetComponentInChildren<UIInfoStage>();
                    stageInfo.pCodeStage        = m_infoValue;
                }break;
                case eTypeInfo.Town:
                {
                    UIInfoTown      townInfo    = curS.GetComponentInChildren<UIInfoTown>();
                    townInfo.pCodeTown          = m_infoValue;
                }break;
                case eTypeInfo.Party:
                {
                    UIInfoStage     stageInfo   = curS.GetComponentInChildren<UIInfoStage>();
                    if( i_value != 0 ) // i_value = 0 이면 방장임
                        stageInfo.pCodeStage        = m_infoValue;
                    
					UIInfoTimer     timerInfo   = curS.GetComponentInChildren<UIInfoTimer>();
                    timerInfo.setTimer( i_value2, new UIInfoTimer.onClickOK( onOK ) );
					// Party hides the message. The pMessage setter reactivates it on the next
					// popup.
					m_message.gameObject.SetActive(false);
                }break;
				case eTypeInfo.FirstBuy:
				{
                    UIFirstBuy UIFirst = curS.GetComponentInChildren<UIFirstBuy>();
					UIFirst.SetDiaValues(i_value, i_value2);
					m_message.pText = string.Empty;
				}break;
                default:
                    break;
            }

            // CostGold, CostCash요 i_value에 넣어서 구해야하기 때문에, 조건 달았습니다.
            if( NetworkManager.IsInstance() ) {
				Zenvavan.Framework.Network.DataClass.HeroInfo hero = Zenvavan.Core.BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo;
				// Looks up the revival coin item from the same item-manager entry that
				// onUpdateResource reads.
				Zenvavan.Framework.Network.DataClass.Item revivalCoinItem = NetworkManager.instance.pItemInfoMng[2, 1];
				
				int convertedValue = 0;
                switch( i_typeInfo ) {
					case eTypeInfo.CostGold: convertedValue = hero.pMoney; break;
					case eTypeInfo.CostCash: convertedValue = hero.pCash; break;
					case eTypeInfo.CostRivival: convertedValue = revivalCoinItem.pCount; break;
					case eTypeInfo.CostSkillPoint: convertedValue = hero.pSP; break;
					default: break;
				}
                onSetRemainValue( i_typeInfo, convertedValue );
            } 
        }
        // Party 방 정보...
        public void setTypeInfo(eTypeInfo i_typeInfo, RoomInfo i_info, int i_value)
        {
            setTypeInfo( i_typeInfo, 0, i_value );
            if( i_typeInfo == eTypeInfo.Party )
            {
                GameObject          curS    = m_switchInfo.pNowGameObject;
                UIInfoStage     stageInfo   = curS.GetComponentInChildren<UIInfoStage>();
                stageInfo.pRoomInfo         = i_info ;
            }
        }
        
        #region 별도 구현된 속성들
        private string          pTitle      { set{ m_title.pText = value; } }
        /// <summary>
        /// The setter reactivates the message object, because a Party box may have hidden it.
        /// </summary>
        public  string          pMessage    {
			get { return m_message.pText; }
            set{
                m_message.gameObject.SetActive(true);
		 		m_message.pText = value; 
			} 
        }
        public delegate void            onClickOK       ();
        public delegate void            onClickCancel   ();
        /// <summary>
        /// The callbacks are static and shared by every instance. The setters assign rather than
        /// add, so each popup replaces the previous callbacks, and passing null clears them.
        /// </summary>
        private static event onClickOK   onEvent_OK;
        private static event onClickCancel      onEvent_Cancel;
        private onClickOK   pEvent_OK       { set{ onEvent_OK       = value; } }
        private onClickCancel   pEvent_Cancel   { set{ onEvent_Cancel   = value; } }
        #endregion
        #region Popup 속성들
        
        
        
        /// <summary>
        /// pType runs first because it resets the info panel; callers add info afterwards.
        /// </summary>
        public  static UIMessageBox     popup(  eType   i_type, string  i_title,    string  i_message,  onClickOK i_eventOK,  onClickCancel i_eventCancel )
        {            
			
            UIMessageBox    MB  = UIWorldFunction.popupMessagebox();
            MB.pType            = i_type;
            MB.pTitle           = i_title;
            MB.pMessage         = i_message;
            MB.pEvent_OK        = i_eventOK;
            MB.pEvent_Cancel    = i_eventCancel;

			
            return  MB;
        }
        /// <summary>
        /// The title and message come from the localizer and are empty when their code is invalid.
        /// Button labels are set as codes for the buttons to resolve.
        /// </summary>
        public  static  UIMessageBox    popup( eType i_type, eKind i_kind, onClickOK i_eventOK = null,  onClickCancel i_eventCancel = null )
        {
            string              strTitle    = onFindString( i_kind, eParts.Title );
            string              strMessage  = onFindString( i_kind, eParts.Message );

            int                 euitCodeOK  = onFindStringCode( i_kind, eParts.Ok );
            int                 euitCodeCancel = onFindStringCode( i_kind, eParts.Cancel );
            UIMessageBox        messageBox  = popup( i_type, strTitle, strMessage, i_eventOK, i_eventCancel );
            
			// Moves the message to local Y 107 and saves the original Y so that onOK or onCancel
			// can restore it.
			if(i_kind == UIMessageBox.eKind.SkillPointReinforce)
            {
                // SkillPointReinforce 구매 창일 경우 message Box의 위치를 조절해 준다.
                messageBox.m_fMessagePosY = messageBox.m_message.transform.localPosition.y;
                messageBox.m_message.transform.localPosition = new Vector3(messageBox.m_message.transform.localPosition.x, 107, messageBox.m_message.transform.localPosition.z);
            }

			foreach( ZenvavanButton btnOK in messageBox.m_btnOKs ) {
				if( btnOK != null ) btnOK.pLabelCodeTable = euitCodeOK;
			}
			// Counts every Cancel array slot, null ones included. The slot at index 1 stays hidden
			// for PartyMemberWait and the two server-move kinds; every other non-null Cancel
			// button is shown.
			int kind = 0;
			foreach( ZenvavanButton btnCancel in messageBox.m_btnCancels ) {
				if( btnCancel != null ) {

					btnCancel.gameObject.SetActive(true);
					
					btnCancel.pLabelCodeTable = euitCodeCancel;
					
					if( i_kind == UIMessageBox.eKind.PartyMemberWait && kind == 1 )
					{						
						btnCancel.gameObject.SetActive(false);
						
					}else if(i_kind == UIMessageBox.eKind.ServerMoveWarning || i_kind == UIMessageBox.eKind.ServerMoveServerCheckWarning){
						//serverMove 에서 cancel버튼 off
						if( kind == 1 )
						{						
							btnCancel.gameObject.SetActive(false);
							
						}
					}
				}
				kind++;
			}
            return  messageBox;
        }
        /// <summary>
        /// Example: ItemSell is 3 and Message is 2, giving 540000000 + 30 + 2 = 540000032.
        /// </summary>
        private static  int     onFindStringCode( eKind i_kind, eParts i_parts )
        {
            int     kind    = (int)i_kind * 10;
            int     parts   = (int)i_parts;
            int     find    = BASE_CODE + kind + parts;
            
            return  find;
        }

        private static  string              onFindString( eKind i_kind, eParts i_parts )
        {
            int     find    = onFindStringCode( i_kind, i_parts );
            // An unknown code returns an empty string instead of calling getString.
            if( Localizer.instance.isValid( find ) == false ) return string.Empty;
            
            return  Localizer.instance.getString( find );
        }
        #endregion
        #region Event 함수들
        /// <summary>
        /// The callback runs before the box closes. For a Party box, the buttons are disabled and
        /// the box stays open, which blocks a second press until OnEnable resets them.
        /// </summary>
        public  void    onOK()
        {
            if( onEvent_OK != null )
                onEvent_OK.Invoke();
			
			MessageRePos();
			
			if( m_typeInfo == UIMessageBox.eTypeInfo.Party ) {
	            foreach( ZenvavanButton btn in m_btnOKs ) {
	                if( btn != null ) btn.pState = eState.Disable;
	            }
	            foreach( ZenvavanButton btn in m_btnCancels ) {
	                if( btn != null ) btn.pState = eState.Disable;
	            }
			} else {
            	UIWorld.instance.pPopup.close( ePopupType.E_MESSAGEBOX );
			}
       }
        
		/// <summary>
		/// Also runs when a scene load starts while the box is enabled.
		/// </summary>
		public  void    onCancel()
        {
            if( onEvent_Cancel != null )
                onEvent_Cancel.Invoke();

			MessageRePos();
			
            UIWorld.instance.pPopup.close( ePopupType.E_MESSAGEBOX );
        }
        
		public void onGotoChargeCash()
		{
			Debug.Log("onGotoChargeCash");
		}
		
		private void MessageRePos()
		{
			if( m_fMessagePosY > 0 )
			{
				m_message.transform.localPosition = new Vector3(m_message.transform.localPosition.x, m_fMessagePosY, m_message.transform.localPosition.z);
				m_fMessagePosY = 0;
			}
		}
		
		/// <summary>
		/// Stores the last i_value given to setTypeInfo, used as the panel value.
		/// </summary>
		int m_infoValue = 0;
		/// <summary>
		/// Runs on resource updates while the box is enabled. Only a CostRivival box refreshes its
		/// remaining coin count.
		/// </summary>
		void onUpdateResource()
		{
			if( m_typeInfo == UIMessageBox.eTypeInfo.CostRivival )
			{
				Zenvavan.Framework.Network.DataClass.Item revivalCoinItem = NetworkManager.instance.pItemInfoMng[2, 1];
                GameObject curS = m_switchInfo.pNowGameObject;
				UIInfoSimple simpleInfo = curS.GetComponentInChildren<UIInfoSimple>();
				simpleInfo.pValueRemain = revivalCoinItem.pCount;
			}
		}
        #endregion
	}
}
