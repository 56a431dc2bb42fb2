/*
 * Drives a town NPC that never takes damage. Assigning pCodeTable is the main setup step. It loads
 * the NPC's table row, sends shop and recipe list requests, builds the name/HP HUD and can
 * register the NPC with TownWorld. After that, updateMark and updateQuestData read the same row to
 * pick the overhead mark, and pMapLocationState reports the matching map icon.
 * settingItemCraftList fills ItemInfoMng from the inspector-set craft setters, including
 * level-sorted combined armour and accessory tabs. OnEnable and OnDisable tie the mark refresh to
 * the quest UI event.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.Camera;
using Zenvavan.Game.Actor.NPC.Manager;
using Zenvavan.Game.UI;

namespace Zenvavan.Game.Actor.NPC
{
	//------------------------------------------------------------
	//! @brief		Game NPC.
	//! @date		Sep 2011
	//------------------------------------------------------------
	public class NPCActor : IActor
	{
		/// <summary>
		/// 처음 잡았을 때 아이템 제작 테이블에서 선택된 아이템만 잡히게 한다. 만약 RecipeInfoMng 이 객체로 제어된다면 필요없는 클래스
		/// </summary>
		[System.Serializable]
		public class ItemCraftSetter
		{
			/// <summary>
			/// Raw item codes set in the inspector. pCodeItems filters them on each read.
			/// </summary>
			[SerializeField] private int[] m_aCodeItems	= null;
			[SerializeField] private INVEN_TAB m_tab	= INVEN_TAB.INVEN_PRODUCTION_RECIPE_WEAPON;

			public	INVEN_TAB	pTab	{	get {	return	m_tab;	}	}
			/// <summary>
			/// Builds a fresh array on every read, so callers may keep or change the result. Each
			/// code is wrapped in a throwaway Item only so that pCanNotUse can be tested. Codes
			/// flagged as unusable are dropped, so the result may be shorter than m_aCodeItems, and
			/// it is empty if every code fails.
			/// </summary>
			public	int[]	pCodeItems
			{	
				get 
				{	
					List<int> lstCodeItems = new List<int>();
					foreach( var nCodeItem in m_aCodeItems )
					{
						Zenvavan.Framework.Network.DataClass.Item itemData 
							= new Zenvavan.Framework.Network.DataClass.Item( INVEN_TAB.INVEN_UNKNOWN, 0, nCodeItem, 0 );
						// Item 의 TableData 조건 때문에 이런 눈물 겨운 코딩을 진행했다
						// Item의 조건을 추가하던가, pure TableData 를 이용하던가 해야함
						if( itemData.pCanNotUse == true )
						{	//! not valid item code
							continue;
						}

						lstCodeItems.Add( nCodeItem );
					}
					return lstCodeItems.ToArray();	//! return valid item code
				}
			}
		};

		/// <summary>
		/// Looked up by tab. getCraftItem returns the first setter whose tab matches, so a second
		/// setter for the same tab is never reached there.
		/// </summary>
		[SerializeField] private ItemCraftSetter[]	m_aItemCraftSetter	= null;	//!< NPC 가 레디피를 등록하는 데이터 소스. : INVEN_TAB 당 한개의 셋터가 존재한다.
		
		private	int m_codeNpcTable							= 0;				//!< NPC 곱의 테이블 코드
		private CNPCGeneralTableRow m_dataTable				= null;				//!< NPC 곱의 테이블 데이터

		private	UIHP	m_hud								= null;				//!< NPC 의 체력과 이름 표시

		private PlayMakerFSM	m_fsm						= null;				//!< NPC FSM 컨트롤

		[SerializeField] private Transform m_bindCamera		= null;				//!< NPC 상호작용시에 카메라의 시인 설정

		private int m_activeQuestID							= 0;				//!< NPC 에서 수락시킬수 있는 이벤트.

		private	int[]	m_aAbleGainQuests					= null;				//!< NPC 에서 수락시킬수 있는 이벤트
		private int[]	m_aAbleCompleteQuests				= null;				//!< NPC 에서 완료시킬수 있는 이벤트

		private UIMark m_uiMark								= null;				//!< UI Mark. ex) lable, icon 교체시 destroy / instantiate
			
		private bool m_isInteractionEffect					= false;			//!< Interaction Trigger ( Effect )
		private bool m_isInteractionFsm						= false;			//!< Interaction Trigger ( Fsm )

		#region PRIVATE_METHOD

		//! @brief		Npc 가 소비하는 아이템 데이터를 전달합니다.
		//! @return		Item data
		//! @date		Nov 2011
		private int[]	getCraftItem( INVEN_TAB i_tab )
		{
			// Returns null both when nothing is configured and when no setter matches i_tab, so
			// callers cannot tell these two cases apart.
			if( m_aItemCraftSetter == null )
			{
				return null;	//! not setting
			}

			foreach( var craftSetter in m_aItemCraftSetter )
			{
				if( craftSetter.pTab != i_tab )
				{
					continue;
				}

				return craftSetter.pCodeItems;
			}

			return null;	//! not valid npc item data
		}

		/// <summary>
		/// Sorts the first i_nItemMax entries in place by ascending need level with an exchange
		/// sort, then writes them to ItemInfoMng under the given tab index in that order. Example:
		/// need levels [5, 2, 8] become [2, 5, 8] after one swap in the first pass. Items with
		/// equal levels may change relative order. i_nItemMax must not exceed the list count.
		/// </summary>
		private void ItemSort(List<Zenvavan.Framework.Network.DataClass.Item> i_SortItemList, int i_nItemTabIndex, int i_nItemMax)
		    {
				Zenvavan.Framework.Network.DataClass.Item tItem = null;
				for (int i = 0; i < i_nItemMax - 1; ++i)
				{
					for (int j = i + 1; j < i_nItemMax; ++j)
					{
						if(i_SortItemList[i].pTableRowData.getNeedLv() > i_SortItemList[j].pTableRowData.getNeedLv())
						{
							tItem = i_SortItemList[i];
							i_SortItemList[i] = i_SortItemList[j];
							i_SortItemList[j] = tItem;
						}
					}
				}

				for (int i = 0; i < i_nItemMax; ++i)
				{
					BaseSingleton<ItemInfoMng>.instance[i_nItemTabIndex] = i_SortItemList[i];
				}
		    }

		#endregion

		#region PUBLIC_METHOD

		/// <summary>
		/// 임시로 만들어놓은 제작가능한 아이템 데이터를 서버에 돌아가지 않게 미지참조한다.
		/// </summary>
		public void settingItemCraftList()
		{
			// Without setters, nothing is resized or written, including the combined armour and
			// accessory tabs.
			if( m_aItemCraftSetter == null )
			{
				return;
			}

			var lstRecipeDefence	= new List<int>();		//!< 방어구
			var lstRecipeAccessory	= new List<int>();		//!< 악세사리

			foreach( var craftSetter in m_aItemCraftSetter )
			{
				// Reading pCodeItems here already removes unusable codes, so the resize below uses
				// the filtered count.
				int[] aItemCodes = craftSetter.pCodeItems;
				if( aItemCodes == null )
				{
					continue;
				}

				INVEN_TAB tab = craftSetter.pTab;
				// The tab is resized to the filtered code count before its items are written
				// through the indexer below.
				ItemInfoMng.instance.resize( tab, aItemCodes.Length );
				for( int nIndex = 0; nIndex < aItemCodes.Length; ++nIndex )
				{
					int nSlotIndex	= nIndex;
					int nItemCode	= aItemCodes[ nIndex ];
					
					var item = new Item( tab, nSlotIndex, nItemCode, 1 );
					// Every recipe item created here has pIsUnknownBonus set, as do the
					// combined-tab items further down.
					item.pIsUnknownBonus = true;
					ItemInfoMng.instance[ (int)tab ] = item;

					// Only the armour and jewellery recipe tabs feed the combined lists. Any other
					// tab, such as the weapon default, gets only its own per-tab entry.
					switch( craftSetter.pTab )
					{
					case INVEN_TAB.INVEN_PRODUCTION_RECIPE_HELM:		//!< 머리 방어구
					case INVEN_TAB.INVEN_PRODUCTION_RECIPE_TOP:			//!< 상의 방어구
					case INVEN_TAB.INVEN_PRODUCTION_RECIPE_GLOVES:		//!< 장갑 방어구
					case INVEN_TAB.INVEN_PRODUCTION_RECIPE_BOTTOM:		//!< 하의 방어구
					case INVEN_TAB.INVEN_PRODUCTION_RECIPE_SHOES:		//!< 신발 방어구
						lstRecipeDefence.Add( nItemCode );
						break;

					case INVEN_TAB.INVEN_PRODUCTION_RECIPE_RING:		//!< 반지
					case INVEN_TAB.INVEN_PRODUCTION_RECIPE_EARRING:		//!< 귀걸이
					case INVEN_TAB.INVEN_PRODUCTION_RECIPE_NECKLACE:	//!< 목걸이
						lstRecipeAccessory.Add( nItemCode );
						break;
					}
				}
			}

			// 방어구
			ItemInfoMng.instance.resize( INVEN_TAB.INVEN_PRODUCTION_RECIPE_DEFENSE, lstRecipeDefence.Count );
			// One list is reused for both combined tabs. It is cleared between them so accessory
			// items are not mixed into the armour sort.
			List<Item> lstItemInfo = new List<Item>();
			lstItemInfo.Clear();
			for ( int nIndex = 0; nIndex < lstRecipeDefence.Count; ++nIndex )
			{
				int nSlotIndex = nIndex;
				int nItemCode = lstRecipeDefence[nIndex];
				Item item = new Item( INVEN_TAB.INVEN_PRODUCTION_RECIPE_DEFENSE, nSlotIndex, nItemCode, 1 );
			    item.pIsUnknownBonus = true;
				lstItemInfo.Add(item);
			}

			// 레벨순으로 정렬
			ItemSort(lstItemInfo, (int)INVEN_TAB.INVEN_PRODUCTION_RECIPE_DEFENSE, lstRecipeDefence.Count);

			// 악세사리
			ItemInfoMng.instance.resize( INVEN_TAB.INVEN_PRODUCTION_RECIPE_ACCESSORIES, lstRecipeAccessory.Count );
			lstItemInfo.Clear();
			for( int nIndex = 0; nIndex < lstRecipeAccessory.Count; ++nIndex )
			{
				int nSlotIndex = nIndex;
				int nItemCode = lstRecipeAccessory[nIndex];
				Item item = new Item( INVEN_TAB.INVEN_PRODUCTION_RECIPE_ACCESSORIES, nSlotIndex, nItemCode, 1 );
			    item.pIsUnknownBonus = true;
				lstItemInfo.Add(item);
			}

			// 레벨순으로 정렬
			ItemSort(lstItemInfo, (int)INVEN_TAB.INVEN_PRODUCTION_RECIPE_ACCESSORIES, lstRecipeAccessory.Count);
		}

		#endregion

		#region PUBLIC_PROPERTY

		/// <summary>
		/// Looks up the PlayMakerFSM in the children on first use and caches it. It stays null if
		/// no child has one, and the next read searches again.
		/// </summary>
		private PlayMakerFSM pFsm
		{
			get
			{
				if( null == m_fsm )
				{
					m_fsm = GetComponentInChildren<PlayMakerFSM>();
				}
				return m_fsm;
			}
		}

		public int			pCodeTable
		{
			get
			{
				return m_codeNpcTable;
			}
			set
			{
				m_codeNpcTable = value;
				// The table row must be loaded first. Every step below, including the name, the
				// request checks, the HUD name and the TownWorld check, reads m_dataTable.
				m_dataTable = BaseSingleton<CTableManager>.instance.getNPCGeneralTableRow( m_codeNpcTable );
				pShowName = m_dataTable.getName();	//!< IActor

				// 상점에서 구입가능한 아이템들과 레시피를 요청한다.
				if( m_codeNpcTable != 203050001 )	//!< 임시코드
				{
					// 아이템 제작이 가능할시 레디피 요청 : 테이블 수정 후 10에서 14 로 변경
					if( m_dataTable.getMItemShopUse() && m_dataTable.getMItemCraftUse() )
					{
						// For an NPC that both sells and crafts, this sends ten requests with mode
						// values i + 4, that is 4 through 13. The block below then adds mode 20. A
						// shop-only NPC gets a single request with mode 14.
						for(int i = 0; i < 10; i++)
						{
							BaseMonoSingleton<NetworkManager>.instance.DoShopNpcGoodsListReq( m_codeNpcTable, i + 4 );
						}
					}

					// 아이템 샵이 겹쳤을 때 하드코드 : GoodsMode.CombinationItem = 20
					if( m_dataTable.getMItemShopUse() && m_dataTable.getMItemCraftUse() )
					{
						BaseMonoSingleton<NetworkManager>.instance.DoShopNpcGoodsListReq( m_codeNpcTable, 20 );
					}
					else if( m_dataTable.getMItemShopUse() )
					{
						BaseMonoSingleton<NetworkManager>.instance.DoShopNpcGoodsListReq( m_codeNpcTable, 14 );
					}
				}

				// 유아이
				if( null == m_hud )
				{
					// The HUD is created only once per NPC. Setting pCodeTable again changes the
					// data but keeps the existing HUD and its original name.
					GameObject hpHud = (GameObject)Instantiate( BaseMonoSingleton<Zenvavan.Game.UI.UIWorld>.instance.pHud.pPrefabNpcHp );
					m_hud = hpHud.GetComponent<UIHP>();
					m_hud.transform.parent = transform;
					m_hud.transform.localPosition = Vector3.zero;
					m_hud.transform.localScale = new Vector3( 1.0f, 1.0f, 1.0f );

					CharacterController characterController = GetComponentInChildren<CharacterController>();
					Vector3 hpPos = pTransform.position;
					// Places the HUD above the controller's transform by the controller height
					// scaled by this object's y scale. Example: height 2 and scale 1.5 put it 3
					// units above pTransform.
					hpPos.y += characterController.height * transform.localScale.y;
					m_hud.transform.position = hpPos;

					m_hud.pName		= Localizer.instance.findString( m_dataTable.getName() );
					int tableCode = 0;
					// The name key is turned into a numeric table code for the HUD. tableCode
					// stays 0 if the lookup leaves it unchanged.
					Localizer.instance.findTableCodeByString( m_dataTable.getName(), out tableCode );
					m_hud.pIdName = tableCode;
				}

				// Only direct-link NPCs are added to TownWorld, and OnDisable removes them again.
				if( null != TownWorld.instance && pGeneralTableRow.getDirectLink() ) //TownWorld.instance 동적으로 생성되는 나무의 예외처리
				{
					TownWorld.instance.addRemoteActor( this );
				}
			}
		}

		public CNPCGeneralTableRow		pGeneralTableRow	{	get	{	return	m_dataTable;	}	}

		private int[] pQuestCompletes
		{
			get
			{
				var quests = new List<int>();
				return quests.ToArray();
			}
		}

		public int	pActiveQuestID			{	get { return m_activeQuestID;				}	}
		public int[] pAbleGainQuestID		{	get { return m_aAbleGainQuests;				}	}

		/// <summary>
		/// Updates the mark.
		/// </summary>
		public void updateMark()
		{
			if( pGeneralTableRow.getMQuestUse() )
			{
				updateQuestData();
			}
			else if( pGeneralTableRow.getMItemCraftUse() )
			{
				OnSetMark( UIMapLocation.eState.E_CRAFT );
			}
			else if( pGeneralTableRow.getMItemShopUse() )
			{
				OnSetMark( UIMapLocation.eState.E_SHOP );
			}
			else if( pGeneralTableRow.getMPremiumUse() )
			{
				OnSetMark( UIMapLocation.eState.E_PREMIUM );
			}
			else if( pGeneralTableRow.getMStorageUse() )
			{
				OnSetMark( UIMapLocation.eState.E_STORAGE );
			}
		}

		private void OnSetMark( UIMapLocation.eState i_type )
		{
			if( null != m_uiMark )
			{
				return;
			}

			m_uiMark = UIMark.instantiate( transform, i_type );

			m_uiMark.transform.parent = transform;
			// Puts the mark 0.2 units above the top of the character controller, in this object's
			// local space.
			m_uiMark.transform.localPosition = new Vector3( 0, pCharacterController.height + 0.2f, 0 );
		}

		/// <summary>
		/// Re-queries both quest lists for this NPC, then rebuilds the mark. A completable quest
		/// outranks a gainable one. m_activeQuestID changes only in the gainable branch, so it
		/// keeps its old value when a completable quest is found or when no quests remain.
		/// </summary>
		public void updateQuestData()
		{
			// 퀘스트 상태 업데이트
			UIMark.eType type = UIMark.eType.Accept;
			CQuestTableRow questTableData = null;
			m_aAbleGainQuests = BaseSingleton<QuestInfoMng>.instance.findAbleQuests( m_codeNpcTable );		// 획득 가능한 퀘스트
			m_aAbleCompleteQuests = BaseSingleton<QuestInfoMng>.instance.findAbleCompleteQuest( m_codeNpcTable );	//!< 완료 가능한 퀘스트

			if( null != m_aAbleCompleteQuests && 0 < m_aAbleCompleteQuests.Length )
			{
				questTableData = BaseSingleton<QuestInfoMng>.instance.findQuestTableData( m_aAbleCompleteQuests[0] );
				if( null != questTableData )
					type = UIMark.eType.Complete;							// Complete
			}
			else if( null != m_aAbleGainQuests && 0 < m_aAbleGainQuests.Length )
			{
				m_activeQuestID = m_aAbleGainQuests[0];
				questTableData = BaseSingleton<QuestInfoMng>.instance.findQuestTableData( m_activeQuestID );
				if( null != questTableData )
					type = UIMark.eType.Accept;							// Accept						
			}

			// 새로 GET 해온 퀘스트에 갱신이 필요하면 다시 생성한다.
			// NOTE : 조심하자 : 중요 ********
			if( null != m_uiMark )
			{
				// The old mark is always destroyed. If neither list gives quest table data, the
				// NPC is left with no mark, and pMapLocationState then returns E_NONE for a quest
				// NPC.
				Destroy( m_uiMark.gameObject );
				m_uiMark = null;
			}

			if( null == m_uiMark && null != questTableData )
			{
				// The quest type number from the table is cast straight to the indicator enum, so
				// the two must use the same numbering.
				UIIndicator.eType indicator = ( UIIndicator.eType )questTableData.getQuestType();
				m_uiMark = UIMark.instantiate( transform, type, indicator );

				// Mark 의 localPosition 은 외부를 신경쓰지 말고 이와 같이 초기화 해줍시다.
				m_uiMark.transform.parent = transform;
				m_uiMark.transform.localPosition = new Vector3( 0, pCharacterController.height + 0.2f, 0 );
			}
		}

		/// <summary>
		/// Map Location State UI를 전달한다.
		/// </summary>
		public UIMapLocation.eState pMapLocationState
		{
			get
			{
				// Uses the same priority as updateMark. A quest NPC reports whatever its current
				// mark says, and E_NONE while it has no mark.
				if( pGeneralTableRow.getMQuestUse() )
				{
					if( null != m_uiMark )
					{
						return m_uiMark.pMapLocationState;
					}
				}
				else
				{
					if( pGeneralTableRow.getMItemCraftUse() )
					{
						return UIMapLocation.eState.E_CRAFT;
					}
					if( pGeneralTableRow.getMItemShopUse() )
					{
						return UIMapLocation.eState.E_SHOP;
					}
					if( pGeneralTableRow.getMPremiumUse() )
					{
						return UIMapLocation.eState.E_PREMIUM;
					}
					if( pGeneralTableRow.getMStorageUse() )
					{
						return UIMapLocation.eState.E_STORAGE;
					}
				}

				return UIMapLocation.eState.E_NONE;
			}
		}
		#endregion

		/// <summary>
		/// Binds the camera.
		/// </summary>
		/// <param name="i_isBind">If set to <c>true</c> is bind.</param>
		public void bindCamera( bool i_isBind )
		{
			CameraControl camera = CameraControl.s_MainCamera.GetComponent<CameraControl>();
			// Does nothing when the main camera has no CameraControl or no bind point is set.
			// Binding aims the camera from the bind transform along its forward axis, and
			// unbinding hands control back through ResetTarget.
			if( null != camera && null != m_bindCamera )
			{
				if( i_isBind )
				{
					camera.SetTransform( m_bindCamera.position, m_bindCamera.forward );
				}
				else
				{
					camera.ResetTarget();
				}
			}
		}

		/// <summary>
		/// Distance from the other actor's root transform to this NPC's root transform, not to the
		/// controller child that pTransform points to.
		/// </summary>
		public float	distance( IActor i_actor )
		{
			return ( Vector3.Distance( i_actor.transform.position, transform.position ) );
		}

		public bool		inRadius( IActor i_actor )
		{
			if( null == m_dataTable )
			{
				return	false;
			}

			// Strictly less than the trigger radius. Example: with radius 3, an actor exactly 3
			// units away is outside.
			return	( m_dataTable.getTriggerRadius() > distance( i_actor ) ? true : false );
		}

		#region UNITY_EVENT
		
		private void Awake()
		{	
			// Runs the base Awake first, then marks this actor as an NPC with a zero TW guid.
			base.Awake();	//! overriding

			pTWGuid = 0;
			pFaction = E_FACTION.E_NPC;
		}

		protected override void Init()
		{	
			//! create manager
			CreateManager<NPCActionManager>();

			// pTransform is set to the CharacterController's child transform. HUD placement and
			// mark height depend on that controller, so the NPC prefab needs one in its children.
			pCharacterController = gameObject.GetComponentInChildren<CharacterController>();
			pTransform = pCharacterController.transform;
		}

		protected void Start()
		{
			pAnimator = gameObject.GetComponentInChildren<Animator>();

			Renderer[] aMeshRenderers = GetComponentsInChildren<Renderer>() as Renderer[];
			foreach( Renderer mesh in aMeshRenderers )
			{
				// Edits sharedMaterials, so a replaced shader also affects every other renderer
				// that uses the same material asset.
				Material[] aMaterials = mesh.sharedMaterials;
				for( int i = 0; i < aMaterials.Length; ++i )
				{
					// shader 정보가 NULL 이면 Rim specular selfillumin 으로 바꿔줍니다.
					if( null == aMaterials[i].shader || string.IsNullOrEmpty(aMaterials[i].shader.name) )
					{
						aMaterials[i].shader = Shader.Find( "Rim Specular SelfIllumin" );
					}
				}
			}

			// The mark is refreshed here, after the table data from pCodeTable is expected to be
			// in place, since updateMark reads pGeneralTableRow.
			updateMark();	//! 상점을 위치 표시
			BaseSingleton<QuestInfoMng>.instance.initQuestStateUI();	// 퀘스트상태 보여줌
		}

		/// <summary>
		/// Excutes the destroy.
		/// </summary>
		public override void ExcuteDestroy()
		{
			// Clears m_hud after destroying it, so the later OnDestroy does not destroy the HUD a
			// second time.
			ExcuteDestroyBase();
		
			if( null != m_hud )
			{
				Destroy( m_hud.gameObject );
			}
			m_hud = null;
		}
		
		protected override void OnDestroy()
		{
			base.OnDestroy();

			if( null != m_hud )
			{

				Destroy( m_hud.gameObject );
			}
		}
		
		public override bool SetDamage (IActor.Damage i_stDamage)
		{
			// Always returns false and ignores the damage data, so the NPC cannot take damage.
			return false;
		}

		private void OnEnable()
		{
			base.OnEnable();
			// Each enable adds updateMark to the static quest UI event, and OnDisable removes it.
			// The pairing keeps disabled NPCs from getting quest refresh calls.
			QuestInfoMng.updateQuestUIHandler += updateMark;
		}

		private void OnDisable()
		{
			QuestInfoMng.updateQuestUIHandler -= updateMark;
			base.OnDisable();

			if( null != TownWorld.instance )
			{
				TownWorld.instance.removeRemoteActor( this );
			}
		}

		private void OnDrawGizmosSelected()
		{
			if( null != m_dataTable )
			{
				// When selected in the editor, draws the trigger radius that inRadius tests, but
				// only once table data has been loaded.
				Util.DrawCircle( transform.position, m_dataTable.getTriggerRadius(), Color.cyan );
			}
		}

		protected override void OnDrawGizmos()
		{			
			if( m_bindCamera )
			{
				Color colorPick = Color.red;
				// Draws the camera bind point and the direction that bindCamera will aim along.
				Util.DrawArrowGizmos( m_bindCamera.position, m_bindCamera.forward, 0.2f, colorPick );
			}
		}
		#endregion

		public override void StartBuff(int i_nBuffID, float i_fDuration)
		{
		}

		public override void EndBuff(int i_nBuffID)
		{
		}

		/// <summary>
		/// Turns the lock-on effect and the FSM interaction state on or off together.
		/// </summary>
		public void setInteraction( bool i_flag )
		{
			setInteractionEffect( i_flag );
			setInteractionFsm( i_flag );
		}

		public void setInteractionEffect( bool i_flag )
		{
			// Returns early on an unchanged flag, so repeated calls do not restart the effect.
			if( m_isInteractionEffect == i_flag )
				return;
			m_isInteractionEffect = i_flag;

			if( null != pEffectManager )
			{
				if ( i_flag )
				{
					// The effect is attached to the animator's transform, so pAnimator must
					// already be set, which happens in Start.
					pEffectManager.OnStartState( "LockOn", pAnimator.transform );
				}
				else
				{
					pEffectManager.OnEndState( "LockOn" );
				}
			}
		}

		public void setInteractionFsm( bool i_flag )
		{
			// Returns early on an unchanged flag, so repeated calls do not resend the FSM event.
			if( m_isInteractionFsm == i_flag )
				return;
			m_isInteractionFsm = i_flag;

			if ( null != pFsm )
			{
				if ( m_isInteractionFsm ) {
					// The FSM gets "Interaction" when the flag goes on and "Bye" when it goes off.
					pFsm.SendEvent( "Interaction" );
				}
				else if ( !m_isInteractionFsm ) {
					pFsm.SendEvent( "Bye" );
				}
			}
		}
		
	}
}
