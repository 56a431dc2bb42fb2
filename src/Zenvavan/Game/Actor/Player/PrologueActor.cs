/*
 * Drives the prologue tutorial for the player's hero. Awake and SetInit set up lighting, faction,
 * components and an action manager chosen by the hero's class. Start builds the hero's look, binds
 * skill codes to action buttons and begins the first tutorial step. Each step is a coroutine that
 * shows one button and a tooltip, polls pManager every frame until the expected action starts or
 * ends, then starts the next step. OnNormalAttack and OnLearnSkill are public entry points that
 * begin the later chains. The combo step freezes time until the fourth skill button is pressed,
 * and the last step re-enables every button once no TargetActor remains.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;

using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.UIControl;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Game.Tutorial.Prologue;

namespace Zenvavan.Game.Actor.Player {
	public class PrologueActor : Actor
	{
		private const string C_NEXT_FSM_STATE = "m_bNextState";

		/// <summary>
		/// Point the hero turns toward after the normal-attack step, so the dodge step starts
		/// facing it; it must be assigned before that step runs.
		/// </summary>
		[SerializeField] UnityEngine.Transform	m_trDodgePoint			= null;
		
		/// <summary>
		/// Body and weapon IDs used by UpdateShape; face and hair come from the selected hero's
		/// data instead.
		/// </summary>
		[SerializeField] Costum	m_cCostum			= null;
		/// <summary>
		/// Skill codes indexed by shortcut position: entry i goes to the button at SHORTCUT_POS i
		/// in Start, and ExcuteDestroy zeroes every entry.
		/// </summary>
		[SerializeField] int[]		m_arSkillSettings	= null;

		public int[]	pSkillSettings
		{
			get
			{
				return m_arSkillSettings;
			}
		}

		protected override void Awake()
		{ 
			BaseAwake();

			/**
			 * Light Case
			 **/
			Light cLight = gameObject.GetComponentInChildren<Light>();
			// A point light two units above the actor is added only when no Light exists anywhere
			// in its children, and it lights just the Ground and Map_Object layers.
			if( cLight == null)
			{
				GameObject lightGameObj = new GameObject("Dynamic Point Light");
				lightGameObj.transform.parent = gameObject.transform;

				cLight = lightGameObj.AddComponent<Light>();
				cLight.type = LightType.Point;
				cLight.transform.localPosition = new Vector3( 0, 2.0f, 0);
				cLight.range = 3.0f;
				cLight.color = Color.white;
				cLight.intensity = 5.0f;

				cLight.cullingMask = Zenvavan.Framework.Util.GetLayerMask("Ground") + Zenvavan.Framework.Util.GetLayerMask("Map_Object") ;
			}


			if( NetworkManager.instance == null)
			{
			}
			
			// Registers this actor as the shared s_instance and fixes its faction and pTWGuid.
			s_instance = this;
			pFaction = E_FACTION.E_Player;
			
			pTWGuid = 1;
			
		}

		protected override void Init()
		{ 
			// Components are set up first, then this actor is exposed to UIWorldFunction as the
			// controlled actor.
			SetInit();
			UIWorldFunction.pControlActor = this;
		}

		protected override void SetInit()
		{
			m_cEffectManager = gameObject.GetComponent<Zenvavan.Render.CharacterEffectManager2>();
			// When the root object has no effect manager, one is looked up in the children and
			// PreLoad runs; PreLoad is skipped when the root has one.
			if( m_cEffectManager == null)
			{
				m_cEffectManager = gameObject.GetComponentInChildren<Zenvavan.Render.CharacterEffectManager2>();
				
				PreLoad();

			}
			pFaction = E_FACTION.E_Player;
			
			HeroInfo cHeroInfo = NetworkManager.instance.GetHero(NetworkManager.instance.pUISelectSlotID);
			// A manager is created only once, and only when the selected slot has a hero; hero
			// types outside the two groups below get no manager.
			if( pManager == null && cHeroInfo != null)
			{
				NetworkManager.instance.pSelectedHeroInfo.initPrologueSkillSet(this);

				switch ((CHARACTER_TYPE)cHeroInfo.pType)
				{

				case CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR:
				case CHARACTER_TYPE.CHARACTER_TYPE_PALADIN:
				case CHARACTER_TYPE.CHARACTER_TYPE_PYROCUTTER:
				case CHARACTER_TYPE.CHARACTER_TYPE_WINDFEARSOR:
					CreateManager<Mine>();
					break;

				case CHARACTER_TYPE.CHARACTER_TYPE_SORCERESS:
				case CHARACTER_TYPE.CHARACTER_TYPE_ELEMENTALIST:
				case CHARACTER_TYPE.CHARACTER_TYPE_BLACKMAGE:
					CreateManager<Zenvavan.Game.Actor.Player.Manager.Soceress>();
					break;
				}
			}
			m_cCharacterController = gameObject.GetComponent<CharacterController>();
			pCharacterController = m_cCharacterController;
			pTransform = transform;
		}

		protected void Start()
		{
			UIControlManager.instance.DoOpen(UIEnum.E_ID.E_INGAME_MOVE_JOYSTICK);
			
			// Builds the hero's look before the tutorial starts; UpdateShape also starts the
			// coroutine that fills pAnimator.
			UpdateShape();
			
			// Stops at the first shortcut position without a button, so later settings stay
			// unbound; an empty array binds nothing.
			for ( int i = 0; i < m_arSkillSettings.Length; ++i)
			{
				UIActionButton cButton = UIActionButton.getActionButton( (SHORTCUT_POS)i);
				if( null == cButton)
				{
					break;
				}

				cButton.pCodeSkill = m_arSkillSettings[i];
			}
			
			
			StartCoroutine(OnJoystick());
		}

		public override void ExcuteDestroy()
		{ 
			base.ExcuteDestroy();

			// Zeroes the skill codes, then hands the actor to the selected hero's
			// initPrologueSkillSet, the same call SetInit makes, but only when a NetworkManager
			// and a selected hero exist.
			for( int i=0; i < m_arSkillSettings.Length; ++i)
			{
				m_arSkillSettings[i] = 0;
			}
			
			if( NetworkManager.IsInstance() &&  NetworkManager.instance.pSelectedHeroInfo != null)
			{
				NetworkManager.instance.pSelectedHeroInfo.initPrologueSkillSet(this);
			}
		}
		IEnumerator OnCrtAnimator()
		{
			// Polls once per frame because the costumizer's animator may not exist right after
			// Excute; pAnimator stays unchanged until it does.
			while( m_cCostumizer.pAnimator == null)
			{
				yield return 0;
			}
			pAnimator = m_cCostumizer.pAnimator;
		}
		
		public void UpdateShape()
		{
			if( m_cCostumizer == null)
			{
				// A costumizer is added only on the first call; later calls reuse it and reapply
				// the settings.
				m_cCostumizer = gameObject.AddComponent( typeof( CharacterCostumizer)) as CharacterCostumizer;
			}
			if( m_cTestResource != null)
			{
				m_cCostumizer.pTestResource = m_cTestResource;
			}
			m_cCostumizer.pSettng = CharacterCostumizer.E_SETTING.E_BATTLE;
			
			// Requires a hero in the selected slot, because its fields are read without a check.
			// The costumizer gets the hero type plus one, whereas SetInit casts pType directly.
			HeroInfo cHeroInfo = NetworkManager.instance.GetHero(NetworkManager.instance.pUISelectSlotID);
			m_cCostumizer.pJob = (CHARACTER_TYPE)(cHeroInfo.pType+ 1);
			m_cCostumizer.pBodyID = m_cCostum.m_nBoby;
			m_cCostumizer.pFaceID = cHeroInfo.pFace;
			m_cCostumizer.pHairID = cHeroInfo.pHairShape;
			m_cCostumizer.pHairClrID = cHeroInfo.pHairCol;
			m_cCostumizer.pWeapon = m_cCostum.m_nWeapon;
			
			m_cCostumizer.Excute();
			
			
			StartCoroutine(OnCrtAnimator());
		}

		public override bool SetDamage(IActor.Damage i_stDamage)
		{

			OnDamageSound(i_stDamage);
			SetDamageColor();

			// Under super armor, a hit that does not break armor still reaches the manager, but
			// with an empty reaction and no turn. Any other hit may turn the hero toward the
			// hitter and passes on the hit's m_ToAction. The method returns true in every case.
			IAction cCurrentAction = pManager.GetCurrentAction();
			if( cCurrentAction != null &&
				cCurrentAction.m_cStock.m_IsSuperArmor &&
				!i_stDamage.m_cHit.m_BreakArmor)
			{
				((Mine)pManager).SetDamage(string.Empty);
			}
			else
			{
				if( i_stDamage.m_cHit.m_LookAtTarget)
				{
					SetLookAt(i_stDamage.m_cHit.m_HitterPos - pTransform.position);
				}

				((Mine)pManager).SetDamage(i_stDamage.m_cHit.m_ToAction);
			}
			
			return true;
		}

		public override void OnHit(IActor.Damage i_cDamage, IActor i_cTarget)
		{
			// Camera shake, zoom and SetStuck apply only when the hit comes from the action still
			// playing; attacker and target get the same stuck value.
			if( pManager.IsCurrentAction(i_cDamage.m_cHit.pRootAction.m_cStock.m_ActionID))
			{
				ShakeCameraStart(i_cDamage.m_cHit.m_CamShakeMax, i_cDamage.m_cHit.m_CamShakeTime);
				ZoomCameraStart(i_cDamage.m_cHit.m_CamZoom, i_cDamage.m_cHit.m_CamZoomTime, i_cDamage.m_cHit.m_CamZoomInTime, i_cDamage.m_cHit.m_CamZoomOutTime);

				if( i_cDamage.m_cHit.m_Stuck > 0)
				{
					SetStuck(i_cDamage.m_cHit.m_Stuck);
					i_cTarget.SetStuck(i_cDamage.m_cHit.m_Stuck);
				}
			}

			base.OnHit(i_cDamage, i_cTarget);


			// The attack report needs the root action for its skill index, unique ID and level, so
			// hits without a root action are not sent.
			if( NetworkManager.IsInstance() &&  
				i_cDamage.m_cHit.pRootAction != null)
			{
				int nSkillID = i_cDamage.m_cHit.pRootAction.pSkillIndex;
				
				int nSkillLv = 0;

				nSkillLv = ((Mine)pManager).pSkillSet.GetPressRate(nSkillID);

				int nCode = i_cDamage.m_cHit.m_HItID;
				int nUniqueID = i_cDamage.m_cHit.pRootAction.m_cStock.pUniqueID;
				
				// The (byte) cast keeps only the low eight bits of the level, so 300 would be sent
				// as 44.
				NetworkManager.instance.DoCharacterAttackReq(i_cTarget.pTWGuid,nSkillID, nUniqueID, nCode, (byte)nSkillLv, i_cDamage.m_cHit.m_HitterPos);
			}
		}
		private IEnumerator OnJoystick()
		{
			
			// Disables joystick input and hides every skill, normal-attack and dodge button, so
			// the first lesson offers only movement once the joystick is started.
			JoystickController cController = gameObject.GetComponent<JoystickController>();
			cController.JoystickStop();
			
			UIControlContents cSkill_1 = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_1);
			cSkill_1.gameObject.SetActive(false);
			
			UIControlContents cSkill_2 = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_2);
			cSkill_2.gameObject.SetActive(false);
			
			UIControlContents cSkill_3 = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_3);
			cSkill_3.gameObject.SetActive(false);
			
			UIControlContents cSkill_4 = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_4);
			cSkill_4.gameObject.SetActive(false);
			
			UIControlContents cNormal = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_NORMAL_ATTACK_BTN);
			cNormal.gameObject.SetActive(false);
			
			UIControlContents cDodge = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_DODGE_BTN);
			cDodge.gameObject.SetActive(false);
			
			Debug.Log("Joystick Description ");
			while( UIControlManager.instance.IsOpen(UIEnum.E_ID.E_INGAME_MOVE_JOYSTICK)== false)
			{
				yield return 0;
			}
			
			ToolTipList.instance.ShowToolTip(ToolTipList.E_TYPE.E_JOYSTICK);
			
			// Two frames pass after the tooltip appears before joystick input is enabled.
			yield return 0;
			yield return 0;
			
			cController.JoystickStart();
			
			// The lesson ends when the current action's ID is Move, that is when the player first
			// moves; the joystick UI is then closed.
			while( pManager.GetCurrentAction() == null || pManager.GetCurrentAction().m_cStock.m_ActionID != "Move" )
			{
				yield return 0;
			}
			
			UIControlManager.instance.DoClose(UIEnum.E_ID.E_INGAME_MOVE_JOYSTICK);
		}
		
		private IEnumerator OnCrtWalkThere(Vector3 i_v3Postion, Vector3 i_v3Dir)
		{
			Debug.Log(" OnCrtWalkThere " + i_v3Dir);
			// Faces the target position and starts the Move action on the hero's behalf, then
			// steers that action toward the target every frame.
			Vector3 v3MoveDir = Vector3.Normalize(i_v3Postion - pTransform.position);
			pLookAt = v3MoveDir;
			
			pManager.AddCurrentAction("Move");
			
			while (true)
			{
				// Arrival means within 0.5 units: a hero 0.4 units away finishes Move at once,
				// while one 0.6 units away keeps walking.
				if((i_v3Postion - pTransform.position).magnitude < 0.5f)
				{
					pManager.CurrentActionFinish(pManager.GetCurrentAction());
					break;
				}

				if(pManager.GetCurrentAction() != null)
				{
					pManager.GetCurrentAction().SetLookAtDir(Vector3.Normalize(i_v3Postion - pTransform.position));
				}
				else
				{
					pLookAt = Vector3.Normalize(i_v3Postion - pTransform.position);
				}
				yield return 0;
			}
			
			// Waits until no action is running plus four more frames, then faces i_v3Dir and
			// starts the normal-attack lesson.
			while( pManager.GetCurrentAction() != null)
			{
				yield return 0;
			}
			yield return 0;
			yield return 0;
			yield return 0;
			yield return 0;
			
			pLookAt = i_v3Dir;
			
			StartCoroutine(OnCrtNormalAttack());
		}
		
		
		/// <summary>
		/// Entry point for the second tutorial chain: walk to a spot, normal attack, then dodge.
		/// </summary>
		public void OnNormalAttack(Vector3 i_v3Postion, Vector3 i_v3Dir)
		{
			StartCoroutine(OnCrtWalkThere(i_v3Postion, i_v3Dir));
		}
		
		
		private IEnumerator OnCrtNormalAttack()
		{
			
			UIControlContents cNormal = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_NORMAL_ATTACK_BTN);
			cNormal.gameObject.SetActive(true);
			
			ToolTipList.instance.ShowToolTip(ToolTipList.E_TYPE.E_NORMAL_ATTACK);
			
			yield return 0;
			yield return 0;

			// Attack01 marks the first normal attack; once it starts, the button's pressed state
			// is cleared with OnPress(false) before the button is hidden.
			while( pManager.GetCurrentAction() == null || pManager.GetCurrentAction().m_cStock.m_ActionID != "Attack01" )
			{
				yield return 0;
			}
			
			cNormal = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_NORMAL_ATTACK_BTN);
			
			ToolTipList.instance.HideToolTip();
			cNormal.GetComponent<UIActionButton>().OnPress(false);
			cNormal.gameObject.SetActive(false);
			
			while( pManager.GetCurrentAction() != null)
			{
				yield return 0;
			}
			
			pLookAt = (m_trDodgePoint.position - pTransform.position).normalized;
			
			
			StartCoroutine(OnCrtDodge());
		}
		
		
		private IEnumerator OnCrtDodge()
		{
			
			
			UIControlContents cDodge = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_DODGE_BTN);
			cDodge.gameObject.SetActive(true);
			
			ToolTipList.instance.ShowToolTip(ToolTipList.E_TYPE.E_DODGE);
			
			// Evasion is the dodge action ID; once it starts, the first monster, which must be a
			// TargetActor, performs a dummy attack.
			while( pManager.GetCurrentAction() == null || pManager.GetCurrentAction().m_cStock.m_ActionID != "Evasion")
			{
				yield return 0;
			}
			cDodge.gameObject.SetActive(false);
			
			TargetActor cTargetActor = ActorManager.instance.GetMonster()[0] as TargetActor;
			cTargetActor.DummyAttack();
			
			while( pManager.GetCurrentAction() != null)
			{
				yield return 0;
			}
			
			
			// Turns the facing a quarter turn: for pLookAt (0,0,1), Cross gives (-1,0,0), and
			// negating yields (1,0,0).
			pLookAt = Vector3.Cross(pLookAt, Vector3.up) * -1.0f;
			cTargetActor.GoToPlayerFoward();
			
		}
		
		/// <summary>
		/// Entry point for the third chain: a single skill, then the combo, then clearing all
		/// targets.
		/// </summary>
		public void OnLearnSkill()
		{
			
			UIControlContents cSkill_1 = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_1);
			cSkill_1.gameObject.SetActive(true);
			
			ToolTipList.instance.ShowToolTip(ToolTipList.E_TYPE.E_SKILL_USE);
			
			StartCoroutine(OnCrtLearnSkill());
		}
		
		private IEnumerator OnCrtLearnSkill()
		{
			
			// Any action starting counts as using the skill, not only the one on button 1; the
			// combo lesson begins once all actions end.
			while( pManager.GetCurrentAction() == null )
			{
				yield return 0;
			}
			UIControlContents cSkill = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_1);
			cSkill.gameObject.SetActive(false);
			
			while( pManager.GetCurrentAction() != null)
			{
				yield return 0;
			}
			OnLearnCombo();
		}
		
		public void OnLearnCombo()
		{
			
			UIControlContents cSkill = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_3);
			cSkill.gameObject.SetActive(true);
			
			ToolTipList.instance.ShowToolTip(ToolTipList.E_TYPE.E_COMBO_1);
			
			StartCoroutine(OnCrtOnLearnCombo());
		}
		
		
		private IEnumerator OnCrtOnLearnCombo()
		{

			while( pManager.GetCurrentAction() == null)
			{
				yield return 0;
			}
			UIControlContents cSkill = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_3);
			cSkill.gameObject.SetActive(false);

			// Waits until the first combo skill reaches its cutting window, where a follow-up can
			// interrupt it, or ends before it.
			while( pManager.GetCurrentAction() != null && pManager.GetCurrentAction().IsEnableCuttingTime() == false)
			{
				yield return 0;
			}
			
			cSkill = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_4);
			cSkill.gameObject.SetActive(true);
			
			ToolTipList.instance.ShowToolTip(ToolTipList.E_TYPE.E_COMBO_2);
			
			// Freezing time halts the scene while the second combo button and tooltip are shown;
			// the coroutines keep polling, since frame yields do not depend on timeScale.
			UnityEngine.Time.timeScale = 0.0f ;
			
			UIActionButton cActionButton = cSkill.GetComponent<UIActionButton>();
			
			// OnCombo1 runs on the next press of the fourth skill button.
			cActionButton.OnPressCB += this.OnCombo1;
		}
		
		public void OnCombo1(int i_idAction, int i_skillCode)
		{
			
			// Kills the first monster directly, restores normal time and unsubscribes, so later
			// presses of the button do not repeat this step.
			TargetActor cMonster = ActorManager.instance.GetMonster()[0] as TargetActor;
			cMonster.DieToDamage();
			
			UnityEngine.Time.timeScale = 1.0f ;
			UIControlContents cSkill = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_4);
			
			UIActionButton cActionButton = cSkill.GetComponent<UIActionButton>();
			
			cActionButton.OnPressCB -= this.OnCombo1;
			
			ToolTipList.instance.ShowToolTip(ToolTipList.E_TYPE.E_COMBO_3);
			
			StartCoroutine(OnCrtComboFinish());
		}
		
		
		private IEnumerator OnCrtComboFinish()
		{
			// Waits until no TargetActor remains among the monsters; with none left, or with an
			// empty list, the loop ends on its first pass.
			while(true)
			{
				bool bBreak = true;
				IActor[] arMonster = ActorManager.instance.GetMonster();
				foreach( IActor cActor in arMonster)
				{
					if( cActor is TargetActor)
					{
						bBreak = false;
					}
				}
				if( bBreak )
				{
					break;
				}
				
				yield return 0;
			}
			
			ToolTipList.instance.ShowToolTip(ToolTipList.E_TYPE.E_DOOR_INDICATOR);
			
			// Restores joystick input and every button for free play.
			JoystickController cController = gameObject.GetComponent<JoystickController>();
			cController.JoystickStart();
			
			UIControlContents cSkill_1 = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_1);
			cSkill_1.gameObject.SetActive(true);
			
			UIControlContents cSkill_2 = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_2);
			cSkill_2.gameObject.SetActive(true);
			
			UIControlContents cSkill_3 = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_3);
			cSkill_3.gameObject.SetActive(true);
			
			UIControlContents cSkill_4 = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_SKILL_BTN_4);
			cSkill_4.gameObject.SetActive(true);
			
			UIControlContents cNormal = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_NORMAL_ATTACK_BTN);
			cNormal.gameObject.SetActive(true);
			
			UIControlContents cDodge = UIControlManager.instance.GetUIControl(UIEnum.E_ID.E_INGAME_DODGE_BTN);
			cDodge.gameObject.SetActive(true);
			
			// WaitForSeconds uses scaled time, which OnCombo1 set back to 1 before this coroutine
			// started, so each tooltip shows for three seconds.
			yield return new WaitForSeconds(3.0f);
			
			ToolTipList.instance.ShowToolTip(ToolTipList.E_TYPE.E_ALL_DEPEAT);
			
			yield return new WaitForSeconds(3.0f);
			
			ToolTipList.instance.HideToolTip();
			
		}

		[System.Serializable]
		public class Costum
		{
			public int	m_nBoby		= 0;
			public int	m_nWeapon	= 0;
		}
	
	}
}
