/*
 * Keeps eight skill shortcut slots for the local player's Mine manager, mirrors them into the
 * selected hero's pSkillSlot and the action-button UI, and turns button click, press and release
 * input into skill actions and network sends. Assigning pMine runs Init, which copies the saved
 * slots and then either auto-equips owned skills (level-1 hero with all slots empty) or re-equips
 * the saved slots. SetEquip clears duplicates, updates the UI, saves, fires delEquipCallBack and
 * refreshes the cooldown display. Input handlers need a usable skill (or the prologue stage), an
 * action that is not already current, the matching trigger type and a successful DoSkill before
 * OnUseSkill sends packets and starts the cooldown.
 */
using UnityEngine;

namespace Zenvavan.Game.Actor.Player.Manager
{
	public class SkillSet : Zenvavan.Core.BaseSingleton<SkillSet>
	{
		/// <summary>
		/// Null until pMine is set, and Clear sets it back to null; OnUseSkill, OnClick, OnPress,
		/// OnRelease and UseSpecial dereference it, so they need pMine set first.
		/// </summary>
		private Mine m_cMine = null;
		/// <summary>
		/// Each entry is a skill index, or 0 for an empty slot; the array position is also cast to
		/// SHORTCUT_POS for the UI button.
		/// </summary>
		private int[] m_arSkillShortCut = new int[C_SKILL_SHORTCUT_COUNT];
		/// <summary>
		/// The setter calls Init on every assignment, even with null; Init then copies the saved
		/// slots but returns before equipping anything.
		/// </summary>
		public Mine pMine{get{return m_cMine;}set{m_cMine = value; Init();}}

		private float m_fSpecialGage = 0;
		public delegate void DoEquipSkill(int i_nSkillIndex, int i_nPos);
		public event DoEquipSkill delEquipCallBack;

		public delegate void DoSetSpecialAttackGage(float i_fRate);
		public event DoSetSpecialAttackGage OnSetSpecialAttackGage;

		/// <summary>
		/// Returns the live array itself, so a caller's writes change the slots without saving them
		/// or updating the UI.
		/// </summary>
		public int[] GetSkillList()
		{
			return m_arSkillShortCut;
		}

		private const int C_SKILL_SHORTCUT_COUNT = 8;	// 최대 슬롯 갯수
		private const string C_SKILLSHORTCUT_PREFIX = "SKILL_SHORTCUT";	// User Data

		~SkillSet()
		{
			// Unsubscribes only while the NetworkManager singleton still exists.
			if(Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.IsInstance())
				Framework.NetworkManager.instance.pSkillInfo.delClearCallBack -= Clear;
		}

		public void Clear()
		{
			m_cMine = null;
		}

		// @ 04feb2012 : 지식 리셋 권능익 사용시 전체 장비 클리어.
		public void SkillEquipClear()
		{
			// 아이콘 스킬 설정은 RedDot에서 :
			for(int i = 0; i < m_arSkillShortCut.Length; i++) {
				int nAllIndex = 0;
				// Subtracts the base and integer-divides by 10000, so a slot value of 110100005
				// gives 100005 / 10000 = 10.
				nAllIndex = m_arSkillShortCut[i] - 110000000;
				nAllIndex = (int)(nAllIndex / 10000);
				
				// Empty slots and slots whose computed group is 10 or 21 keep their skill; every
				// other slot is emptied.
				if(m_arSkillShortCut[i] <= 0 || nAllIndex == 10 || nAllIndex == 21) {
					continue;
				}

				m_arSkillShortCut[i] = 0;
					
				Game.UI.UIActionButtonFunction.clear((Framework.Network.DataClass.SHORTCUT_POS)i);
			}

			// Writes the result once, after the whole loop, into the hero's slot array.
			SaveSkillSet();
		}
		
		public void Init()
		{
			int[] aSkillSlot = Framework.NetworkManager.instance.pSelectedHeroInfo.pSkillSlot;
			bool bSkillSetClear = true;

			foreach(int skill in aSkillSlot) {
				// bSkillSetClear stays true only if every saved slot is 0.
				if(skill != 0) bSkillSetClear = false;
			}

			for(int i = 0; i < C_SKILL_SHORTCUT_COUNT; i++) {
				// Reads the first eight entries of the hero's slot array.
				m_arSkillShortCut[i] = aSkillSlot[i];
			}
			
			Framework.Network.DataClass.SkillInfo cSkillInfo = Framework.NetworkManager.instance.pSkillInfo;
			
			if(m_cMine == null) {
				// Without a Mine the slots stay copied but nothing is equipped or shown in the UI.
				return;
			}

			// 최초생성 lv 1 일때만 지식서 지급 (login 에서 처리? )
			if(Framework.NetworkManager.instance.pSelectedHeroInfo.pLevel == 1
			   && Framework.NetworkManager.instance.pSkillInfo.GetHasSkill().Length > 0
			   && bSkillSetClear) {
				// 미소유 스킬이면.. 

				foreach(int i in Framework.NetworkManager.instance.pSkillInfo.GetHasSkill()) {

					Framework.Network.DataClass.SkillInfo.SkillFiyweight skill = Framework.NetworkManager.instance.pSkillInfo.GetFlyweight(i);
					// Owned skills with no flyweight entry are skipped.
					if(skill == null) continue;

					// m_nCreateSetting is used as the slot position; a negative value leaves the
					// skill unequipped, and SetEquip ignores positions of 8 or more.
					if(skill.m_nCreateSetting >= 0) {
						SetEquip(i, skill.m_nCreateSetting);
					}
				}
			} 
			else {
				
				for(int i = 0; i < C_SKILL_SHORTCUT_COUNT; i++) {
					// Every slot is re-equipped, empty ones included, and each SetEquip call
					// saves, so the hero's slot array is rewritten once per slot.
					SetEquip(m_arSkillShortCut[i], i);
					cSkillInfo.ResetCoolTime(m_arSkillShortCut[i]);
				}
				// 스페셜 스킬은 따로 Set 한다.
				int nSkillIndex = cSkillInfo.GetSpecial();
				// The special skill goes to its own UI position and is not stored in
				// m_arSkillShortCut.
				Game.UI.UIActionButtonFunction.setSkill(Framework.Network.DataClass.SHORTCUT_POS.E_SKILL_SPECIAL, nSkillIndex);
				
				if(Framework.NetworkManager.instance.pSkillInfo.GetHasSkill().Length > 0) {
					// Empties slots holding skills that are not owned, but only when the owned
					// list is non-empty.
					CheckValid();
				}
			}
		}
		
		public void OnUseSkill(int i_nSkillIndex)
		{
			// 서버에 전송한다.주변의 캐릭터에게 패킷을 전송한다.
			// 1. 공격 패킷을 쏘고 대상을 검색해서 공격한다.
			// 2. 대상을 검색해서 대상에게 패킷을 쏜다.
			Framework.Network.DataClass.SkillInfo.SkillFiyweight cSkill = Framework.NetworkManager.instance.pSkillInfo.GetFlyweight(i_nSkillIndex);
			
			// A positive radius sends the skill once for each player-faction actor inside the
			// sphere around the own position; otherwise it is sent only for the own actor.
			if(cSkill.m_fRadius > 0.0f) {
				int nLayerIndex = IActor.GetLayerMask(IActor.E_FACTION.E_Player);
				nLayerIndex |= Framework.Util.GetLayerMask("ActorIgnore");

				Collider[] cCols = null;
				cCols = Physics.OverlapSphere(m_cMine.m_cOwner.pTransform.position, cSkill.m_fRadius, nLayerIndex);

				foreach(Collider cCol in cCols) {
					// Only CharacterController colliders count, so actors found through other
					// collider types are skipped.
					CharacterController cController = cCol as CharacterController;
					if(cController == null) {
						continue;
					}
					
					IActor cActor = cController.gameObject.GetComponent<IActor>();
					if(cActor == null) {
						continue;
					}
					
					if(cActor.pFaction != IActor.E_FACTION.E_Player) {
						continue;
					}
					
					Framework.Network.DataClass.ActionSync.instance.SendSkill( cActor.pTWGuid,
					                                                          i_nSkillIndex);
				}
			}
			else {
				Framework.Network.DataClass.ActionSync.instance.SendSkill(	m_cMine.m_cOwner.pTWGuid,
																			i_nSkillIndex);
			}
			
			// The cooldown starts whether or not any target was found.
			Framework.NetworkManager.instance.pSkillInfo.StartCoolTime(i_nSkillIndex);
			
			// The special path returns early and skips the offline UI updates below.
			if(cSkill.m_bSpecial && Framework.NetworkManager.instance.pSkillInfo.GetSpecial() == i_nSkillIndex) {
				UseSpecial();
				return;
			}

			// @ 06jan2012 : ManageUI 에서 스킬이 활성화 되지 않는 버그 수정.
			if(Framework.NetworkManager.instance.IsOffLineMode()) {
				// Offline mode has no server reply, so the button cooldown and press effect are
				// applied locally.
				Game.UI.UIActionButtonFunction.resetSkillCoolTime(i_nSkillIndex);
				Game.UI.UIActionButtonFunction.effectPush(i_nSkillIndex);
			}
		}
		
		public void OnClick(int i_nActionIndex, int i_nSkillIndex)
		{
			// @07jan2012 : 개별훈련장 skill 잠금시 스킬 사용 가능.
			Framework.Network.DataClass.SkillInfo cSkillInfo =  Framework.NetworkManager.instance.pSkillInfo;
			bool bIsPrologue = Framework.SceneManager.instance.IsPrologueStage();
			// The prologue stage bypasses the usability check.
			if(cSkillInfo.IsUsable(i_nSkillIndex) || bIsPrologue) {
				// Ignored while this action is already the current one.
				if(m_cMine.IsCurrentActionFromUnique(i_nActionIndex) == false) {
					if(m_cMine.GetStock(i_nActionIndex).TriggerType == ActionStockList.E_TRIGGER_TYPE.E_CLICK) {
						// 애니메이션을 진행하고 실패할 경우는 Action 패킷을 요청하지 않고 성공할 경우에만 패킷을 요청한다.
						bool bSucces = m_cMine.DoSkill(i_nActionIndex, i_nSkillIndex);
						// The packet and cooldown follow only a successful DoSkill.
						if(bSucces) {
							OnUseSkill(i_nSkillIndex);
						}
					}
				}
			}
		}
		
		public void OnPress(int i_nActionIndex, int i_nSkillIndex)
		{
			// @08jan2012 : 개별훈련장 skill 잠금시 스킬 사용 불가.
			Framework.Network.DataClass.SkillInfo cSkillInfo =  Framework.NetworkManager.instance.pSkillInfo;
			bool bIsPrologue = Framework.SceneManager.instance.IsPrologueStage();
			
			if(cSkillInfo.IsUsable(i_nSkillIndex) || bIsPrologue) {
				if(m_cMine.IsCurrentActionFromUnique(i_nActionIndex) == false) {
					ActionStockList.E_TRIGGER_TYPE e_ACtionType = m_cMine.GetStock(i_nActionIndex).TriggerType;
					// Press input starts both plain press skills and press-start/release-finish
					// skills.
					if(e_ACtionType == ActionStockList.E_TRIGGER_TYPE.E_PRESS ||
					   e_ACtionType == ActionStockList.E_TRIGGER_TYPE.E_PRESS_START_RELEASE_FINISH) {
						// 애니메이션을 진행하고 실패할 경우는 Action 패킷을 요청하지 않고 성공할 경우에만 패킷을 요청한다.
						bool bSucces = m_cMine.DoSkill(i_nActionIndex, i_nSkillIndex);
						if(bSucces) {
							OnUseSkill(i_nSkillIndex);
						}
					}
				}
			}
		}

		public void OnRelease(int i_nActionIndex, int i_nSkillIndex)
		{
			// @08jan2012 : 개별훈련장 skill 잠금시 스킬 사용 불가.
			Framework.Network.DataClass.SkillInfo cSkillInfo =  Framework.NetworkManager.instance.pSkillInfo;
			bool bIsPrologue = Framework.SceneManager.instance.IsPrologueStage();
			
			if(cSkillInfo.IsUsable(i_nSkillIndex) || bIsPrologue) {
				if(m_cMine.IsCurrentActionFromUnique(i_nActionIndex) == false) {
					// Only E_RELEASE skills start on release.
					if(m_cMine.GetStock(i_nActionIndex).TriggerType == ActionStockList.E_TRIGGER_TYPE.E_RELEASE) {
						// 애니메이션을 진행하고 실패할 경우는 Action 패킷을 요청하지 않고 성공할 경우에만 패킷을 요청한다.
						bool bSucces = m_cMine.DoSkill(i_nActionIndex, i_nSkillIndex);
						if(bSucces) {
							OnUseSkill(i_nSkillIndex);
						}
					}
				}
			}
		}

		public bool IsPress(int i_nSkillIndex)
		{
			return Game.UI.UIActionButtonFunction.isPressed(i_nSkillIndex);
		}

		public void SetEnable(bool i_bEnable)
		{
		}

		public void FullComboGage()
		{
			SetSpecialAttackGage(1.0f);
		}

		public float GetSpecialAttackGage()
		{
			return m_fSpecialGage;
		}

		// 콤보 게이지를 변경한다.
		public void SetSpecialAttackGage(float i_fRate)
		{
			m_fSpecialGage = i_fRate;

			// Subscribers receive the stored rate; FullComboGage passes 1.0 as full.
			if(OnSetSpecialAttackGage != null) {
				OnSetSpecialAttackGage(m_fSpecialGage);
			}

		}

		public void UseSpecial()
		{
			// 게이지 0 스킬 초기화
			Game.UI.UIActionButtonFunction.effectPush(Framework.Network.DataClass.SHORTCUT_POS.E_SKILL_SPECIAL);
			m_cMine.m_cOwner.pEffectManager.OnStartState("Special_Use", m_cMine.m_cOwner.pTransform);
		}
		
		public void OnLevelUp(int i_nSkill)
		{
			for(int i = 0; i < m_arSkillShortCut.Length; i++) {
				int skillIndex = m_arSkillShortCut[i];
				
				// Every slot whose skill is like the levelled skill is replaced with it at the
				// same position.
				if(Framework.NetworkManager.instance.pSkillInfo.IsLikeCatalog(i_nSkill, skillIndex)) {
					SetEquip(i_nSkill, i);
				}
			}
		}

		/// <summary>
		/// Gets the press rate.
		/// </summary>
		/// <returns>The press rate.</returns>
		/// <param name="i_nSkill">I n skill.</param>
		public int GetPressRate(int i_nSkill)
		{
			Framework.Network.DataClass.SkillInfo cSkillInfo =  Framework.NetworkManager.instance.pSkillInfo;
			Framework.Network.DataClass.SkillInfo.SkillFiyweight skill = Framework.NetworkManager.instance.pSkillInfo.GetFlyweight(i_nSkill);
			
			// Also guards the division below against a zero or negative maximum.
			if(skill == null || skill.m_fMaxInputTime <= 0.0f) {
				return 0;
			}
			
			// For example, 1.5 s pressed with a 2.0 s maximum gives 75; 3.0 s gives 150, capped to
			// 100; the cast truncates fractions.
			int nRate = (int)((cSkillInfo.GetPressTime(i_nSkill) / skill.m_fMaxInputTime) * 100);
			
			return nRate > 100 ? 100 : nRate;
		}

		public void SetEquip(int i_nSkillIndex, int i_nPos)
		{
			if(i_nPos >= C_SKILL_SHORTCUT_COUNT) {
				return;
			}

			// 이미 장착되어 있는 기술이면은 제거를 시켜준다.
			for(int i = 0; i < m_arSkillShortCut.Length; i++) {
				// Removing other copies keeps one skill in one slot; its UI button is cleared and
				// its cooldown display reset.
				if(m_arSkillShortCut[i] == i_nSkillIndex) {
					m_arSkillShortCut[i] = 0;

					Game.UI.UIActionButtonFunction.clear((Framework.Network.DataClass.SHORTCUT_POS)i);
					Game.UI.UIActionButtonFunction.resetSkillCoolTime(i_nSkillIndex);	// 슬릇 이동 시 쿨타임 유지 해결
				}
			}

			m_arSkillShortCut[i_nPos] = i_nSkillIndex;

			Game.UI.UIActionButtonFunction.setSkill((Framework.Network.DataClass.SHORTCUT_POS)i_nPos, i_nSkillIndex);
			SaveSkillSet();

			if(delEquipCallBack != null) {
				delEquipCallBack(i_nSkillIndex, i_nPos);
			}

			// After the move the cooldown display is set from the current cooldown value.
			float fCoolTime =  Framework.NetworkManager.instance.pSkillInfo.GetCoolTime(i_nSkillIndex);
			Game.UI.UIActionButtonFunction.setSkillCoolTime(i_nSkillIndex, fCoolTime);
		}

		public void SetSpecial(int i_nSkillIndex)
		{
		}

		// 슬릇에 장착된 상태를 저장한다.
		private void SaveSkillSet()
		{
			int[] m_arTempSkillShortCut = new int[C_SKILL_SHORTCUT_COUNT];
			for(int i = 0; i < m_arSkillShortCut.Length; i++) {
				// Unowned skills are saved as 0, while the live array still holds them until
				// CheckValid or SetEquip clears them.
				if(Framework.NetworkManager.instance.pSkillInfo.HasSkill(m_arSkillShortCut[i])) {
					m_arTempSkillShortCut[i] = m_arSkillShortCut[i];
				}
			}

			// The hero info receives a new array, not m_arSkillShortCut itself.
			Framework.NetworkManager.instance.pSelectedHeroInfo.pSkillSlot = m_arTempSkillShortCut;
		}

		// 스킬이 유효한지 검사하고 EquipSkill을 제거해준다.
		public void CheckValid()
		{
			for(int i = 0; i < C_SKILL_SHORTCUT_COUNT; i++) {
				if(Framework.NetworkManager.instance.pSkillInfo.HasSkill(m_arSkillShortCut[i]) == false) {
					// Equipping 0 empties the slot through the usual SetEquip steps.
					SetEquip(0, i);
				}
			}
		}
	}
}
