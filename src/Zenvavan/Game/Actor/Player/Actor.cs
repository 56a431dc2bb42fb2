/*
 * Drives the local player's character. Awake adds a fallback point light, registers the static
 * instance, subscribes to weapon changes and starts building the appearance. Init picks the action
 * manager from the selected hero's type and subscribes to network level-up, attack and job-change
 * events, which play named effects. Incoming damage is routed to the manager as a reaction action.
 * Hits the player lands shake and zoom the camera and are reported to the server. OnDestroy
 * removes the same handlers and clears the static instance.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.Camera;
using Zenvavan.Common;
using Zenvavan.Render;
using Zenvavan.Game.UI;
using Zenvavan.External;
using Zenvavan.Game.Actor.Player.Manager;
namespace Zenvavan.Game.Actor.Player
{
	public class Actor : IActor
	{
        /// <summary>
        /// Serialized in the inspector; when assigned, OnCrtUpdateShape hands it to the costumizer
        /// as its test resource.
        /// </summary>
        [SerializeField]
        protected GameObject m_cTestResource = null;
        /// <summary>
        /// Owned preload helper; PreLoad destroys its GameObject before creating a new one, so at
        /// most one "PreLoadEffect" object exists per actor.
        /// </summary>
        protected PreLoading m_cPreLoadEffect = null;


        /// <summary>
        /// Created on the first UpdateShape and reused by every later rebuild.
        /// </summary>
        protected CharacterCostumizer m_cCostumizer = null;

        /// <summary>
        /// Lets SetInit copy the server-side hero position onto the transform once; it is cleared
        /// after the copy, and stays true in offline mode because SetInit returns before reaching
        /// that step.
        /// </summary>
        protected bool m_bResetNetworkPos = true;

        private bool m_isInputEnable = true;

        /// <summary>
        /// Last "gauge full" state that SetSpecialGage acted on; the ready effect and UI are
        /// toggled only when this changes.
        /// </summary>
        private bool m_isMaxSpecialGage = false;

        private bool m_isBottomEffect = false;

		/// <summary>
		/// Set in Awake and cleared in OnDestroy; read through the static instance property, which
		/// returns null before Awake or after destruction.
		/// </summary>
		protected static Actor s_instance = null;

        public delegate void ShowComboUI (Transform i_trTramsform);
        /// <summary>
        /// Raised by ShowCombo with this actor's transform; nothing happens while it has no
        /// subscribers.
        /// </summary>
        public event ShowComboUI On_ShowComboUI;

		/// <summary>
		/// SetInit runs first so a manager exists before anything else here uses it. The network
		/// subscriptions are guarded by the same IsInstance check that OnDestroy uses, so removal
		/// matches registration. The skill set's special gauge is reset to 0.
		/// </summary>
		protected override void Init() 
		{
			SetInit();

            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                NetworkManager.OnLevelUpHandler += new NetworkManager.OnLevelUpDelegate(OnLevelUp);
                NetworkManager.OnCharacterAttackHandler += new NetworkManager.OnCharacterAttackDelegate(OnAttack);
                NetworkManager.OnChangeJobHandler += new NetworkManager.OnChangeJobDelegate(OnChangeJob);
            }

            UIWorldFunction.pControlActor = this;

            gameObject.AddComponent<UITouchActor>();


            BaseSingleton<Game.Actor.Player.Manager.SkillSet>.instance.SetSpecialAttackGage(0.0f);
		}

        /// <summary>
        /// Always returns true. The gauge byte is treated as a percentage by SetSpecialGage, and it
        /// is applied only when the attacker GUID equals the local player's GUID.
        /// </summary>
        protected bool OnAttack(ushort i_kAttackerCharacterGuid, ushort i_guidTarget, int i_damage, bool i_critical, int i_nHitID,byte i_byGage)
        {
            
            if (BaseSingleton<ActorManager>.instance.GetMyPlayer().pTWGuid == i_kAttackerCharacterGuid) // 내 캐릭터
            {
                this.SetSpecialGage(i_byGage);
            }

            if (i_critical && pEffectManager != null) // 내 캐릭터 냐에 상관 없이 , 크리티컬은 이펙트를 표시 
            {
                this.pEffectManager.OnStartState("Critical", this.pAnimator.transform);
            }

            return true;
        }

        /// <summary>
        /// Like OnChangeJob and OnRecoveryHP, it plays one named effect state at the animator's
        /// transform and does nothing while no effect manager exists.
        /// </summary>
        protected void OnLevelUp(int i_nLevel)
        {
            if (pEffectManager != null)
            {
                this.pEffectManager.OnStartState("LevelUp", this.pAnimator.transform);
            }
        }

        protected void OnChangeJob()
        {
            if (pEffectManager != null)
            {
                this.pEffectManager.OnStartState("JobUp", this.pAnimator.transform);
            }
        }

        public override void OnRecoveryHP(int i_currentHP)
        {
            if (pEffectManager != null)
            {
                this.pEffectManager.OnStartState("Heal", this.pAnimator.transform);
            }   
        }

		/// <summary>
		/// The manager is created only if none exists yet. The warrior family of types gets Mine
		/// and the sorceress family gets Soceress. Any other type leaves pManager unchanged. A
		/// ComboMacro component is added on every call.
		/// </summary>
		protected virtual void SetInit()
		{
			this.pFaction = E_FACTION.E_Player;

			if( this.pManager == null )
			{
                switch((CHARACTER_TYPE)BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pType)
                {
                    case CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR:
                    case CHARACTER_TYPE.CHARACTER_TYPE_PALADIN:
                    case CHARACTER_TYPE.CHARACTER_TYPE_PYROCUTTER:
                    case CHARACTER_TYPE.CHARACTER_TYPE_WINDFEARSOR:
                        this.CreateManager<Game.Actor.Player.Manager.Mine>();
                        break;

                    case CHARACTER_TYPE.CHARACTER_TYPE_SORCERESS:
                    case CHARACTER_TYPE.CHARACTER_TYPE_ELEMENTALIST:
                    case CHARACTER_TYPE.CHARACTER_TYPE_BLACKMAGE:
                        this.CreateManager<Game.Actor.Player.Manager.Soceress>();
                        break;
                }
			}

            m_cCharacterController = gameObject.GetComponent<CharacterController>();
            gameObject.AddComponent<ComboMacro>();

            this.pCharacterController = this.m_cCharacterController;
            this.pTransform = this.transform;

            // In offline mode it returns before the server position is applied.
            if (BaseMonoSingleton<NetworkManager>.IsInstance() && BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
            {
                return;
            }

            if (BaseMonoSingleton<NetworkManager>.IsInstance() && this.m_bResetNetworkPos)
            {
                m_bResetNetworkPos = false;
                Zenvavan.Framework.Network.DataClass.HeroInfo info = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo;
                this.pTransform.position = info.pPosition;
                CameraControl.RemoveSpring();
            }
		}

        public override void UpdateShape()
        {
            StartCoroutine(OnCrtUpdateShape());
        }

        /// <summary>
        /// The costumizer's setting is battle when offline; otherwise it is battle on a battle
        /// stage and UI elsewhere. It is then filled from the selected hero's job, body, face,
        /// hair, hair colour and weapon. After Excute, the coroutine waits a frame at a time until
        /// the costumizer exposes an animator.
        /// </summary>
        private IEnumerator OnCrtUpdateShape()
        {
            if (this.m_cCostumizer == null)
            {
                this.m_cCostumizer = gameObject.AddComponent<CharacterCostumizer>();
            }

            if (this.m_cTestResource != null)
            {
                this.m_cCostumizer.pTestResource = this.m_cTestResource;
            }

            if (Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.IsOffLineMode())
            {
                this.m_cCostumizer.pSettng = CharacterCostumizer.E_SETTING.E_BATTLE;
            }
            else
            {
                this.m_cCostumizer.pSettng = (Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.SceneManager>.instance.IsCurrentBattleStage()) ? CharacterCostumizer.E_SETTING.E_BATTLE : CharacterCostumizer.E_SETTING.E_UI;
            }
            Zenvavan.Framework.Network.DataClass.HeroInfo info = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo;
            this.m_cCostumizer.pJob = (CHARACTER_TYPE)info.pType;
            this.m_cCostumizer.pBodyID = info.pAvatarShape;
            this.m_cCostumizer.pFaceID = info.pFace;
            this.m_cCostumizer.pHairID = info.pHairShape;
            this.m_cCostumizer.pHairClrID = info.pHairCol;
            this.m_cCostumizer.pWeapon = info.pWeaponShape;

            this.m_cCostumizer.Excute();

            while (this.m_cCostumizer.pAnimator == null)
            {
                yield return 0;
            }

            // Compared before pAnimator is reassigned below, so the effect manager lookup and
            // preloading happen only when a new model and animator were produced. The component is
            // looked up first by type name on this object, then among its children.
            if (this.pAnimator != this.m_cCostumizer.pAnimator)
            {
                this.m_cEffectManager = gameObject.GetComponent("CharacterEffectManager2") as CharacterEffectManager2;
                if (this.m_cEffectManager == null)
                {
                    this.m_cEffectManager = gameObject.GetComponentInChildren<CharacterEffectManager2>();
                }

                PreLoad();
            }

            this.pAnimator = this.m_cCostumizer.pAnimator;
            ResetOriginRenderer();


            onBottomEffect(true);
        }

        protected void PreLoad()
        {
            if (this.m_cPreLoadEffect != null)
            {
                Object.Destroy(this.m_cPreLoadEffect.gameObject);
                this.m_cPreLoadEffect = null;
            }

            GameObject goPreLoadEffect = new GameObject("PreLoadEffect");
            this.m_cPreLoadEffect = goPreLoadEffect.AddComponent<PreLoading>();
            this.m_cPreLoadEffect.PreLoadEffect(gameObject);
            this.m_cPreLoadEffect.Excute();
        }
        /// <summary>
        /// Runs IActor's Awake without this class's light, instance, subscription and shape setup.
        /// </summary>
        protected void BaseAwake()
        {
            base.Awake();
        }
		protected override void Awake()
		{
			base.Awake();
         
            // A light is built only when no Light exists in the hierarchy. It is a white point
            // light 2 units above the actor, with range 3 and intensity 5, and it is culled to the
            // Ground and Map_Object layers.
            Light dLight = gameObject.GetComponentInChildren<Light>();
            if (dLight == null)
            {
                GameObject goLight = new GameObject("Dynamic Point Light");
                goLight.transform.parent = gameObject.transform;
                dLight = goLight.AddComponent<Light>();
                dLight.type = LightType.Point;

                dLight.transform.localPosition = new Vector3(0, 2, 0);
                dLight.range = 3;
                dLight.color = Color.white;
                dLight.intensity = 5.0f;
                dLight.cullingMask = Zenvavan.Framework.Util.GetLayerMask("Ground") + Zenvavan.Framework.Util.GetLayerMask("Map_Object");
            }
            


			this.pFaction = E_FACTION.E_Player;

			s_instance = this;

			this.pTWGuid    = BaseMonoSingleton<NetworkManager>.instance.pTwGuid;
			NetworkManager.OnChangeWeaponHandler += new NetworkManager.OnChangeWeaponDelegate(OnChangeWeapon);
			// Rebuilding the appearance needs the selected hero info, so it is skipped when no
			// network manager exists.
			if (BaseMonoSingleton<NetworkManager>.IsInstance())
			{
				UpdateShape();
			}

            this.pShowName = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName;
		}

        protected void OnChangeWeapon()
        {
            this.UpdateShape();    
        }

		static public Actor instance
		{
			get 
			{
				return Actor.s_instance;
			}
		}

		/// <summary>
		/// Destroying the GameObject makes Unity call OnDestroy, where the subscriptions and static
		/// references are released.
		/// </summary>
		public override void ExcuteDestroy()
		{
			this.ExcuteDestroyBase();

			Object.Destroy(this.gameObject);
		}

		protected override void OnDestroy()
		{
            this.onBottomEffect(false);

			// A new delegate instance can be used for removal because delegate equality compares
			// target and method.
			NetworkManager.OnChangeWeaponHandler -= new NetworkManager.OnChangeWeaponDelegate(OnChangeWeapon);
			s_instance = null;

            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                NetworkManager.OnLevelUpHandler -= new NetworkManager.OnLevelUpDelegate(OnLevelUp);
                NetworkManager.OnCharacterAttackHandler -= new NetworkManager.OnCharacterAttackDelegate(OnAttack);
                NetworkManager.OnChangeJobHandler -= new NetworkManager.OnChangeJobDelegate(OnChangeJob);
            }

            UIWorldFunction.pControlActor = null;
		}

        /// <summary>
        /// Sound and tint are applied before the reaction. If the current action has super armor
        /// and the hit does not break armor, the manager receives an empty action name. Otherwise
        /// it receives the hit's m_ToAction, after optionally turning toward the hitter. Always
        /// returns true.
        /// </summary>
        public override bool SetDamage(IActor.Damage i_stDamage)
		{
            OnDamageSound(i_stDamage);
            SetDamageColor();
			IAction action = pManager.GetCurrentAction();
			if(action != null && action.m_cStock.m_IsSuperArmor && !i_stDamage.m_cHit.m_BreakArmor)
			{
				(this.pManager as Game.Actor.Player.Manager.Mine).SetDamage(string.Empty);
			}
			else 
			{
				// The hitter position minus own position gives a direction pointing from this
				// actor toward the hitter.
				if(i_stDamage.m_cHit.m_LookAtTarget)
					SetLookAt(i_stDamage.m_cHit.m_HitterPos - this.pTransform.position);

				(this.pManager as Game.Actor.Player.Manager.Mine).SetDamage(i_stDamage.m_cHit.m_ToAction);
			}

			return true;
		}

		/// <summary>
		/// With no current action, the direction is stored in m_v3LookAt; otherwise it is handed to
		/// the running action.
		/// </summary>
		protected void SetLookAt(Vector3 i_v3LookAt)
		{
			if(pManager.GetCurrentAction() == null)
			{
				m_v3LookAt = i_v3LookAt;
				return;
			}
			pManager.GetCurrentAction().SetLookAtDir(i_v3LookAt);
		}

		/// <summary>
		/// Camera shake, zoom and hit-stop run only when the hit came from the action currently
		/// playing. The stuck time is applied to both this actor and the target, so they pause
		/// together.
		/// </summary>
		public override void OnHit(IActor.Damage i_cDamage, IActor i_cTarget)
		{
			if(this.pManager.IsCurrentAction(i_cDamage.m_cHit.pRootAction.m_cStock.m_ActionID))
			{
				this.ShakeCameraStart(	i_cDamage.m_cHit.m_CamShakeMax, 
										i_cDamage.m_cHit.m_CamShakeTime);
				this.ZoomCameraStart( 	i_cDamage.m_cHit.m_CamZoom, 
										i_cDamage.m_cHit.m_CamZoomTime, 
										i_cDamage.m_cHit.m_CamZoomInTime, 
										i_cDamage.m_cHit.m_CamZoomOutTime);
				if( i_cDamage.m_cHit.m_Stuck > 0.0f )
				{
					SetStuck(i_cDamage.m_cHit.m_Stuck);
					i_cTarget.SetStuck(i_cDamage.m_cHit.m_Stuck);
				}
			}
			base.OnHit(i_cDamage, i_cTarget);

            // The gauge comes from the skill set's press rate for the skill and is cast to byte,
            // which keeps only the low 8 bits of larger values.
            if (BaseMonoSingleton<NetworkManager>.IsInstance() && i_cDamage.m_cHit.pRootAction != null)
            {
                int nSkillID = i_cDamage.m_cHit.pRootAction.pSkillIndex;
                int nGage = 0;
                nGage = (this.pManager as Mine).pSkillSet.GetPressRate(nSkillID);
                int nHitID = i_cDamage.m_cHit.m_HItID;
                int nActionID = i_cDamage.m_cHit.pRootAction.m_cStock.pUniqueID;
                Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoCharacterAttackReq(i_cTarget.pTWGuid, nSkillID, nActionID, nHitID, (byte)nGage, i_cDamage.m_cHit.m_HitterPos);
            }
		}

        /// <summary>
        /// This and the next two camera helpers fetch CameraControl from the main camera on every
        /// call and return silently if it is absent.
        /// </summary>
        public override void ShakeCameraStart(float i_fMax, float i_fDuration)
        {
            CameraControl camCon = CameraControl.s_MainCamera.GetComponent<CameraControl>();
            if (camCon == null)
                return;

            camCon.StartShake(i_fMax, i_fDuration);
        }

        public override void ZoomCameraStart(float i_fMax, float i_fDuration, float i_fZoomInTime, float i_fZoomOutTime)
        {
            CameraControl camCon = CameraControl.s_MainCamera.GetComponent<CameraControl>();
            if (camCon == null)
                return;

            camCon.StartZoom(i_fMax, i_fDuration, i_fZoomInTime, i_fZoomOutTime);
        }

        public override void SetCamerSpringConst(float i_fSpringConst)
        {
            CameraControl camCon = CameraControl.s_MainCamera.GetComponent<CameraControl>();
            if (camCon == null)
                return;

            camCon.SetSpringConst(i_fSpringConst);
        }

        public void ShowCombo()
        {
            if (On_ShowComboUI != null)
                On_ShowComboUI(transform);
        }

        public bool pIsInputEnable
        {
            get
            {
                return m_isInputEnable;
            }
        }
        /// <summary>
        /// 입력 여부 설정
        /// </summary>
        /// <param name="i_bEnable">입력 여부</param>
        public void SetInputEnable(bool i_bEnable)
        {
            // Stores the flag read through pIsInputEnable. Disabling input also forces the manager
            // to idle before the joystick is turned off.
            Game.Actor.Player.Manager.Mine manager = this.pManager as Game.Actor.Player.Manager.Mine;
            this.m_isInputEnable = i_bEnable;
            if (i_bEnable)
            {
                manager.SetJoystickEnable(true);
                onBottomEffect(true);
            }
            else
            {
                this.pManager.SetIdle(true);
                manager.SetJoystickEnable(false);
                onBottomEffect(false);
            }
        }

        /// <summary>
        /// 입력 여부 설정 ( SetIdle를 호출하지 않는다 )
        /// </summary>
        /// <param name="i_bEnable">입력 여부</param>
        public void SetInputEnableWithoutSetIdle(bool i_bEnable)
        {
            // Unlike SetInputEnable, this leaves m_isInputEnable and the current action untouched
            // and switches only the joystick and bottom effect.
            Game.Actor.Player.Manager.Mine manager = this.pManager as Game.Actor.Player.Manager.Mine;
            if (i_bEnable)
            {
                manager.SetJoystickEnable(true);
                onBottomEffect(true);
            }
            else
            {
                manager.SetJoystickEnable(false);
                onBottomEffect(false);
            }
        }

        /// <summary>
        /// Ignored while dead or dying. UpdateStartBuff's result is compared with the stored state
        /// before ValueCopy overwrites it, so the state's fly action is added only when the active
        /// buff id changes.
        /// </summary>
        public override void StartBuff(int i_nBuffID, float i_fDuration)
        {
            Game.Actor.Player.Manager.Mine manager = this.pManager as Game.Actor.Player.Manager.Mine;
            if (pIsDie || manager.pDying)
                return;
            BuffManager.BuffState stState = UpdateStartBuff(i_nBuffID, i_fDuration);
            if (stState.m_nBuff != m_cBuffState.m_nBuff)
            {
                pManager.AddCurrentAction(stState.m_cFly.m_strAction);
            }
            m_cBuffState.ValueCopy(stState);
        }

        /// <summary>
        /// If another buff remains, its fly action is played. If none remains but one was active,
        /// the current action is finished. Finally the stored state is replaced.
        /// </summary>
        public override void EndBuff(int i_nBuffID)
        {
            BuffManager.BuffState stState = UpdateEndBuff(i_nBuffID);
            if (stState.m_nBuff != 0)
            {
                pManager.AddCurrentAction(stState.m_cFly.m_strAction);
            }
            else if (m_cBuffState.m_nBuff != 0)
            {
                pManager.Finish();
            }
            m_cBuffState.ValueCopy(stState);
        }

        /// <summary>
        /// The gauge is a percentage: 50 sets 0.5 on the skill set. 100 or more counts as full. For
        /// example, going from 80 to 100 starts "Special_Ready" and the UI glow; a later 120
        /// changes nothing, and dropping to 30 ends both.
        /// </summary>
        public void SetSpecialGage(int i_nGage)
        {
            BaseSingleton<Game.Actor.Player.Manager.SkillSet>.instance.SetSpecialAttackGage(i_nGage * 0.01f);

            bool isCheck = 100 <= i_nGage;
            if (isCheck == m_isMaxSpecialGage)
                return;

            m_isMaxSpecialGage = isCheck;
            Debug.Log("m_isMaxSpecialGage : " + m_isMaxSpecialGage);
            if (m_isMaxSpecialGage)
            {
                this.pEffectManager.OnStartState("Special_Ready", this.pTransform);
                UIActionButtonFunction.effectReadySpecial(true);
            }
            else
            {
                this.pEffectManager.OnEndState("Special_Ready");
                UIActionButtonFunction.effectReadySpecial(false);
            }
        }

        /// <summary>
        /// Updates the cached cooldown in the skill's flyweight and resets that UI button when the
        /// skill is known. The gauge is applied even when the skill is not found.
        /// </summary>
        public void OnSkillUse(int i_nSkillID, int i_nGage, float i_secCooltime)
        {
            Zenvavan.Framework.Network.DataClass.SkillInfo.SkillFiyweight skillInfo =
                BaseMonoSingleton<NetworkManager>.instance.pSkillInfo.GetFlyweight(i_nSkillID);
            if (skillInfo != null)
            {
                skillInfo.m_fCoolTime = i_secCooltime;
                UIActionButtonFunction.resetSkillCoolTime(i_nSkillID);
            }

            SetSpecialGage(i_nGage);
        }

        /// <summary>
        /// Runs only online with a transform, and acts only once the actor has dropped to y -10 or
        /// lower. In the lobby it moves the actor to the town start position. In battle it moves
        /// the actor to the server hero position, or to the stage start if that is also below -10.
        /// If both clients are active, the battle placement overrides the town one.
        /// </summary>
        protected override void Update()
        {
            base.Update();

            if (this.pTransform == null
                || !BaseMonoSingleton<NetworkManager>.IsInstance()
                || BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
            {
                return;
            }

            if (this.pTransform.position.y > -10.0f)
            {
                return;
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.Active)
            {
                CTownTableRow cRow = BaseSingleton<CTableManager>.instance.getTownTableRow(BaseMonoSingleton<SceneManager>.instance.pCurrentSceneCode);
                if (cRow == null)
                {
                    Debug.LogWarning("wrong scene code ");
                    return;
                }
                this.pTransform.position = new Vector3(cRow.getStartPosX1(), cRow.getStartPosY1(), cRow.getStartPosZ1());
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pBattleClient.Active)
            {
                this.pTransform.position = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pPosition;
                if (this.pTransform.position.y < -10.0f)
                {
                    CStageTableRow cRow = BaseSingleton<CTableManager>.instance.getStageTableRow(BaseMonoSingleton<SceneManager>.instance.pCurrentSceneCode);
                    if (cRow == null)
                    {
                        Debug.LogWarning("wrong scene code ");
                        return;
                    }
                    this.pTransform.position = new Vector3(cRow.getStartX(), cRow.getStartY(), cRow.getStartZ());
                }
            }
        }

        private void onBottomEffect(bool i_flag)
        {
        }
	}
}
