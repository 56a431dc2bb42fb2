/*
 * Drives the locally controlled player's actions on top of the shared action manager. Joystick
 * events set a camera-relative move direction, and LateUpdate turns it into a Move action whenever
 * the current action allows movement. Skill requests go through DoSkill, which either chains a
 * combo inside the current action's cutting window or starts a fresh action. Every change of the
 * current action goes through StartActionEvent, which refreshes the list of skills that may follow
 * as a combo and highlights their buttons. Update handles skills that finish on button release and
 * applies the normal attack queued earlier in the frame.
 */
using UnityEngine;


using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.Camera;
using Zenvavan.Game.Tutorial;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.InGame;

using DataClass = Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.Actor.Player.Manager
{
	public class Mine : IActionManager
	{
		/// <summary>
		/// Joystick found under the owner in Init; SetJoystickEnable switches it on and off.
		/// </summary>
		protected EasyJoystick m_cJoystick = null;

		public delegate void delegateOnMoveControl(Vector3 i_vector);
		public delegateOnMoveControl MoveActionCB = null;

		public delegate void delegateOnMoveControlEnd();
		public delegateOnMoveControlEnd MoveActionEndCB = null;

		public delegate void delegateOnChangeActionButton(int i_nIndex, int i_nActionUniqueIndex);
		public delegateOnChangeActionButton SkillChangeCB = null;

		/// <summary>
		/// Skill indices that may follow the current action as a combo, filled by the combo manager
		/// in StartActionEvent.
		/// </summary>
		protected int[]			m_arNextCombo = null;


		/// <summary>
		/// Dying state: skills and normal attacks are refused, and movement uses Move_Agony.
		/// </summary>
		protected bool			m_bDying				=	false;
		public bool				pDying
		{
			get{ return m_bDying; }
			// Either way the current action is finished, and the animator's idle-state parameter
			// is set to 2 when dying and 1 otherwise.
			set
			{
				m_bDying = value;

				if( m_bDying )
				{
					Finish ();

					m_cOwner.pAnimator.SetFloat (s_nIdleState, 2.0f);
				}
				else
				{
					Finish ();

					m_cOwner.pAnimator.SetFloat (s_nIdleState, 1.0f);
				}
			}
		}
		
		/// <summary>
		/// True only while DoSkill adds a combo action, so that CreateAction can pass it to a
		/// TargetOnce action.
		/// </summary>
		protected bool	m_bCreateComboAction = false;
		protected bool	m_bJoystickMove	=	false;

		[SerializeField] public float			m_fDetectAttackDistance		=	5.0f;

		private SkillSet m_cSKillSet = null;

		public SkillSet		pSkillSet	{ get { return m_cSKillSet;		} }

		protected ComboManager		m_cComboManager = new ComboManager();

		/// <summary>
		/// Normal attack queued by DoNormalAttack and started in the next Update; empty means
		/// nothing is queued.
		/// </summary>
		protected string		m_strNormalAttack = string.Empty;

		private Vector3			m_v3JoyStickDir	=	Vector3.zero;
		public Vector3			pJoystickMoveDir{ get{ return m_v3JoyStickDir;	} }

		public bool pIsJoystickMove { get { return m_bJoystickMove; } }

		/// <summary>
		/// Counts every Mine ever constructed; it is static and is never decreased.
		/// </summary>
		private static int m_ID = 0;

		public Mine()
		{
			m_ID++;

			int nTutorial = (int) TutorialManager.instance.pTutorial;

			Debug.Log("Start " + nTutorial);
		}

		/// <summary>
		/// The joystick events are static, so this handler stays subscribed until OnDestroy removes
		/// it.
		/// </summary>
		public override void Init( IActor i_cActor )
		{
			base.Init (i_cActor);

			CreateActionList();

			m_cSKillSet = SkillSet.instance;
			m_cSKillSet.pMine = this;

			m_cJoystick = m_cOwner.gameObject.GetComponentInChildren<EasyJoystick>();
			EasyJoystick.On_JoystickMove += On_JoystickMove;
			EasyJoystick.On_JoystickMoveEnd += On_JoystickMoveEnd;
		}

		/// <summary>
		/// True when the skill's action is the current action or links to it through next or
		/// damaged-next chains, so a release can reach a skill that has already moved on to a
		/// follow-up action.
		/// </summary>
		protected bool IsCurrentSkill( int i_nSkill )
		{
			SkillInfo.SkillFiyweight cFly = NetworkManager.instance.pSkillInfo.GetFlyweight( i_nSkill );

			if( cFly == null )
			{
				return false;
			}

			ActionStockList.StockStruct cStock = GetStock( cFly.m_nActionID );

			if( cStock == null )
			{
				return false;
			}

			if( GetCurrentAction().m_cStock.pUniqueID == cStock.pUniqueID )
			{
				return true;
			}

			return IsLinkedCurrentAction( cStock.pUniqueID );
		}
		
		/// <summary>
		/// Depth-first search from the given action: it checks whether the action's damaged-next or
		/// next target is the current action, then recurses into the damaged-next branch before the
		/// next branch. A zero index means there is no link.
		/// </summary>
		protected bool IsLinkedCurrentAction( int i_nAction )
		{
			IAction cCurrentAction = GetCurrentAction();
			if (cCurrentAction == null)
			{
				return false;
			}

			ActionStockList.StockStruct cStockAction = GetStock(i_nAction);

			if (cStockAction.m_NextActionTableIndex != 0 && cStockAction.m_NextActionTableIndex == cCurrentAction.m_cStock.pUniqueID)
			{
				return true;
			}

			if (cStockAction.m_DamagedNextActionTableIndex != 0 && cStockAction.m_DamagedNextActionTableIndex == cCurrentAction.m_cStock.pUniqueID)
			{
				return true;
			}

			if (cStockAction.m_DamagedNextActionTableIndex != 0)
			{
				if (IsLinkedCurrentAction(cStockAction.m_DamagedNextActionTableIndex))
				{
					return true;
				}
			}

			if (cStockAction.m_NextActionTableIndex != 0) {
				if (IsLinkedCurrentAction(cStockAction.m_NextActionTableIndex))
				{
					return true;
				}
			}

			return false;
		}

		// play action 해제시 발동하는 action
		public void DoReleaseFinishSkill(int i_nSkill )
		{
			NetworkManager kNetworkManager = NetworkManager.instance;
			DataClass.SkillInfo skillInfo = kNetworkManager.pSkillInfo;

			IAction cPlayAction = GetPlayAction();
			
			// Only play actions whose trigger ends on release take part here, so other triggers
			// are left alone.
			if (cPlayAction == null ||
				( cPlayAction.m_cStock.TriggerType != ActionStockList.E_TRIGGER_TYPE.E_RELEASE_FINISH &&
				  cPlayAction.m_cStock.TriggerType != ActionStockList.E_TRIGGER_TYPE.E_PRESS_START_RELEASE_FINISH ) )
			{
				return;
			}
			//스킬 비교
			if (!IsCurrentSkill(i_nSkill))
			{
				return;
			}

			// 다음 action 실행
			if (cPlayAction.m_cStock.m_NextActionTableIndex != 0)
			{
				IAction cNextAction = AddCurrentAction
					(
						IAction.TableToLocalIndex(cPlayAction.m_cStock.m_NextActionTableIndex),
						IAction.TableToLocalLevel(cPlayAction.m_cStock.m_NextActionTableIndex),
						false,
						i_nSkill
					 );
				
				if (cNextAction == null)
				{
					return;
				}	
			}
			else
			{
				// Without a follow-up, the release ends the play action itself.
				cPlayAction.Finish();
			}

			skillInfo.SetPressTime( i_nSkill, Time.time );
		}

		//스킬로 액션 발동
		public bool DoSkill( int i_nActionIndex, int i_nSkillIndex )
		{
			IAction cAction = null;
			
			// A dying player cannot use skills, and the press start time is not recorded in that
			// case either.
			if( m_bDying )
			{
				return false;
			}
			DataClass.SkillInfo skillInfo = NetworkManager.instance.pSkillInfo;

			skillInfo.SetPressStartTime(i_nSkillIndex, Time.time);

			// 콤보 시 실행
			IAction cCurrentAction = GetCurrentAction();
			// Combo path: inside the current action's cutting window, a skill listed in
			// m_arNextCombo cuts in as a combo. The flag is raised only around the
			// AddCurrentAction call.
			if( cCurrentAction != null && cCurrentAction.IsEnableCuttingTime() && m_arNextCombo != null )
			{
				foreach( int nSkill in m_arNextCombo )
				{
					if( nSkill == i_nSkillIndex )
					{
						m_bCreateComboAction = true;

						cAction = AddCurrentAction
							(
							IAction.TableToLocalIndex( i_nActionIndex ), 
							IAction.TableToLocalLevel( i_nActionIndex ), 
							false, 
							i_nSkillIndex 
							);

						m_bCreateComboAction = false;

						return cAction != null ? true : false;
					}
				}
			}

			// 일반 move시 실행
			if( cCurrentAction == null || 
				cCurrentAction.m_cStock.m_ActionID == "Move" ||
				cCurrentAction.IsEnableMoveCuttingTime() )
			{
				cAction = AddCurrentAction
					(
						IAction.TableToLocalIndex( i_nActionIndex ), 
						IAction.TableToLocalLevel( i_nActionIndex ), 
						false, 
						i_nSkillIndex 
					);

				return cAction != null ? true : false;
			}

			return false;
		}
		
		public override void OnDestroy()
		{
			EasyJoystick.On_JoystickMove -= On_JoystickMove;
			EasyJoystick.On_JoystickMoveEnd -= On_JoystickMoveEnd;
		}
		/// <summary>
		/// Disabling also runs the move-end handler, so a held move stops at once and the direction
		/// is cleared if an end callback exists.
		/// </summary>
		public void SetJoystickEnable(bool i_bEnable)
		{
			if (i_bEnable)
			{
				m_cJoystick.enable = true;
			}
			else
			{
				m_cJoystick.enable = false;

				On_JoystickMoveEnd(new MovingJoystick());
			}
		}

		private void CreateActionList()
		{
		}

		private void On_JoystickMoveEnd(MovingJoystick i_cMoveJoystick)
		{
			if (m_cOwner == null)
			{
				return;
			}

			m_bJoystickMove = false;

			JoyStickEnd();
		}

		/// <summary>
		/// The direction is cleared only when an end callback is registered. A Move or Move_Agony
		/// action is finished so the character stops.
		/// </summary>
		private void JoyStickEnd()
		{
			if (MoveActionEndCB != null)
			{
				MoveActionEndCB();
				m_v3JoyStickDir = Vector3.zero;
			}

			if (IsCurrentAction( "Move" ) || IsCurrentAction("Move_Agony"))
			{
				if( GetCurrentAction() != null )
				{
					Finish();
				}
			}
		} // end of JoyStickEnd Function


		private void On_JoystickMove(MovingJoystick i_cMoveJoystick)
		{
			if (m_cOwner == null)
			{
				return;
			}

			// Flattens the camera's forward vector onto the ground plane, and (z, 0, -x) gives the
			// perpendicular right vector. For example, forward (0,0,1) gives right (1,0,0), so
			// stick x steers sideways and stick y steers forward.
			Vector3 camForward = CameraControl.s_MainCamera.transform.TransformDirection(Vector3.forward);
			camForward.y = 0;
			camForward = camForward.normalized;

			Vector3 camUp;
			camUp.x = camForward.z; camUp.y = 0; camUp.z = -camForward.x;

			Vector3 v3MoveDir = Vector3.zero;

			v3MoveDir = camUp * i_cMoveJoystick.joystickAxis.x + camForward * i_cMoveJoystick.joystickAxis.y;
			v3MoveDir.Normalize();

			m_bJoystickMove = true;

			// A centered stick normalizes to the zero vector, which clears the move flag and the
			// direction.
			if (v3MoveDir.magnitude <= 0)
			{
				m_v3JoyStickDir = Vector3.zero;
				m_bJoystickMove = false;
			}
			else
			{
				m_v3JoyStickDir = v3MoveDir;
			}
		}
		


		private void JoyStickUpdate()
		{
			if (m_bJoystickMove == false)
			{
				return;
			}

			// Movement starts only when no action runs, or the current action can be cut for
			// movement and has no follow-up action queued.
			if (GetCurrentAction() == null || ((GetCurrentAction().IsEnableMoveCuttingTime() && GetCurrentAction().m_cStock.m_NextActionTableIndex == 0)))
			{
				DoMove();
			}

			// The callback receives the direction on every frame of movement, even when the Move
			// action was not started.
			if (MoveActionCB != null)
			{
				MoveActionCB(m_v3JoyStickDir);
			}
		}

		protected void DoMove()
		{
			if (!m_bDying)
			{
				AddCurrentAction("Move");
			}
			else
			{
				AddCurrentAction("Move_Agony");
			}
		}

		public override void Update()
		{
			// With no action running, the combo chain is cleared, so a later skill does not count
			// as a combo.
			if (GetCurrentAction() == null)
			{
				m_cComboManager.ClearCombo();
			}

			if( GetPlayAction() != null )
			{
				if( GetPlayAction().m_cStock.TriggerType == ActionStockList.E_TRIGGER_TYPE.E_RELEASE_FINISH ||
					GetPlayAction().m_cStock.TriggerType == ActionStockList.E_TRIGGER_TYPE.E_PRESS_START_RELEASE_FINISH )
				{
					// Once the skill button is no longer held, the release-finish step of the
					// playing skill runs.
					if( false == m_cSKillSet.IsPress( GetPlayAction().pSkillIndex ) )
					{
						DoReleaseFinishSkill( GetPlayAction().pSkillIndex );
					}
				}
			}

			// The queued normal attack is used at most once: it is added here and the queue is
			// cleared even when the add fails.
			if (m_strNormalAttack != string.Empty)
			{
				AddCurrentAction(m_strNormalAttack);
			}

			m_strNormalAttack = string.Empty;
			
			base.Update ();
		} // end of Update Function

		public override void LateUpdate()
		{
			base.LateUpdate();

			JoyStickUpdate();
		}

		/// <summary>
		/// StartActionEvent fires only when the base call returns a new action. The previous action
		/// is captured before the call so combo success can be detected.
		/// </summary>
		public override IAction AddCurrentAction( int i_nActionIndex, int i_nLevel, bool i_bFreezing, int i_nSkill )
		{
			IAction cBefore = GetCurrentAction();
			IAction cAction = base.AddCurrentAction(i_nActionIndex, i_nLevel, i_bFreezing, i_nSkill);

			if (cAction != null)	// current action이 변경된 경우에만 이벤트 처리
			{
				StartActionEvent( cAction, cBefore );
			}

			return cAction;
		}

		protected void StartActionEvent( IAction i_cAction, IAction i_cBeforeAction )
		{
			CameraControl cCamcon = CameraControl.s_MainCamera.GetComponent<CameraControl>();
			cCamcon.SetSpringConst ( i_cAction.m_cStock.CameraConst );
			
			// A new action whose skill was in the previous action's combo list counts as a combo:
			// its delay is cut, and combo effects play on the button and on the character.
			if (m_arNextCombo != null && i_cBeforeAction != null )
			{
				foreach( int nSkill in m_arNextCombo )
				{
					if( nSkill == i_cAction.pSkillIndex )
					{
						// 콤보선입력으로 딜레이제거
						i_cAction.SetPreCutting();

						// 콤보완료이펙트
						UIActionButtonFunction.effectComboSucceed( i_cAction.pSkillIndex );

						// 캐릭터 콤보이펙트
						m_cOwner.pEffectManager.OnStartState("Combo", m_cOwner.pAnimator.transform);

						break;
					}
				}
			}

			DataClass.SkillInfo cSkillInfo = NetworkManager.instance.pSkillInfo;

			// 액션 이펙트 갱신
			m_cComboManager.SetSkill( i_cAction.pSkillIndex, out m_arNextCombo );

			// Highlights every shortcut slot from SKILL01 to SKILL08 whose skill is in the new
			// combo list and is usable right now.
			foreach( int code in m_arNextCombo )
			{
				for( DataClass.SHORTCUT_POS pos = DataClass.SHORTCUT_POS.E_SKILL01; pos <= DataClass.SHORTCUT_POS.E_SKILL08; pos++ )
				{
					UIActionButton cActionBtn = UIActionButton.getActionButton( pos );

					if( cActionBtn == null )
					{
						continue;
					}
				
					if( code == cActionBtn.pCodeSkill && cSkillInfo.IsUsable( cActionBtn.pCodeSkill ) )
					{
						cActionBtn.effectCombo();
					}
				}	// end of action bar info loop
			}	// end of m_arNextCombo  fine next
		}

		/// <summary>
		/// Keyboard mapping onto the on-screen buttons. Holding End or S keeps requesting normal
		/// attacks, a key release sends a click followed by a release, and a key press sends a
		/// press. A missing button ends the whole method, so the keys checked after it are skipped
		/// for that frame.
		/// </summary>
		protected void UpdateKeyEvent()
		{
			if (Input.GetKey(KeyCode.End) || Input.GetKey(KeyCode.S))
			{
				DoNormalAttack();
			}

			ActionTestButton cBtn = null;

			if (Input.GetKeyUp(KeyCode.PageDown) || Input.GetKeyUp(KeyCode.D))
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Avoid").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				cBtn.OnClick();
				
				// 떼어짐
				cBtn.OnPress(false);
			}

			if ( Input.GetKeyUp(KeyCode.Delete) || Input.GetKeyUp(KeyCode.A)) 
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Skill0").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				cBtn.OnClick();

				// 떼어짐
				cBtn.OnPress(false);
			}

			if ( Input.GetKeyUp(KeyCode.Insert) || Input.GetKeyUp(KeyCode.Q) )
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Skill1").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				cBtn.OnClick();

				// 떼어짐
				cBtn.OnPress(false);
			}

			if ( Input.GetKeyUp(KeyCode.Home) || Input.GetKeyUp(KeyCode.W) )
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Skill2").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				cBtn.OnClick();

				// 떼어짐
				cBtn.OnPress(false);
			}

			if ( Input.GetKeyUp(KeyCode.PageUp) || Input.GetKeyUp(KeyCode.E) )
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Skill3").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				cBtn.OnClick();

				// 떼어짐
				cBtn.OnPress(false);
			}

			if (Input.GetKeyUp(KeyCode.Pause) || Input.GetKeyUp(KeyCode.Alpha4))
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Skill4").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				cBtn.OnClick();

				// 떼어짐
				cBtn.OnPress(false);
			}

			if (Input.GetKeyDown(KeyCode.PageDown) || Input.GetKeyDown(KeyCode.D))
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Avoid").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				// 눌림
				cBtn.OnPress(true);
			}

			if ( Input.GetKeyDown(KeyCode.Delete) || Input.GetKeyDown(KeyCode.A))
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Skill0").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				// 눌림
				cBtn.OnPress(true);
			}
	
			if (Input.GetKeyDown(KeyCode.Insert) || Input.GetKeyDown(KeyCode.Q))
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Skill1").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				// 눌림
				cBtn.OnPress(true);
			}
			if ( Input.GetKeyDown(KeyCode.Home) || Input.GetKeyDown(KeyCode.W))
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Skill2").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				// 눌림
				cBtn.OnPress(true);
			}
			if (Input.GetKeyDown(KeyCode.PageUp) || Input.GetKeyDown(KeyCode.E))
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Skill3").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				// 눌림
				cBtn.OnPress(true);
			}
			if ( Input.GetKeyDown(KeyCode.Pause) || Input.GetKeyDown(KeyCode.Alpha4))
			{
				cBtn = m_cOwner.transform.parent.FindChild("UI Root (2D)").FindChild("UICamera").FindChild("Panel").FindChild("BRAnchor").FindChild("Skill4").gameObject.GetComponent<ActionTestButton>();

				if (cBtn == null)
				{
					return;
				}

				// 눌림
				cBtn.OnPress(true);
			}
		}

		/// <summary>
		/// Chooses the action class from the stock entry's move type, falling back to a plain
		/// IAction. Only TargetOnce receives the combo flag.
		/// </summary>
		public override IAction CreateAction( ActionStockList.StockStruct i_cStock, IActor i_cOwner )
		{
			IAction cResult = null;

			switch( i_cStock.MoveType )
			{
			case ActionStockList.E_MOVE_TYPE.E_LOOK :
				cResult = new ControlLookAt( i_cStock, i_cOwner );
				break;
			case ActionStockList.E_MOVE_TYPE.E_ONLY_MOVE :
				cResult = new ControlOnlyMove( i_cStock, i_cOwner );
				break;
			case ActionStockList.E_MOVE_TYPE.E_TARGET_ONCE :
				cResult = new TargetOnce( i_cStock, i_cOwner, m_bCreateComboAction );
				break;
			case ActionStockList.E_MOVE_TYPE.E_TAGET_FOLLOW :
				cResult = new TargetFollow( i_cStock, i_cOwner );
				break;

			case ActionStockList.E_MOVE_TYPE.E_LOOK_ONCE :
				cResult = new ControlOnce( i_cStock, i_cOwner );
				break;
			
			case ActionStockList.E_MOVE_TYPE.E_NOT_CONTROLL :
				cResult = new NotControll( i_cStock, i_cOwner );
				break;

			case ActionStockList.E_MOVE_TYPE.E_DETECT_TARGET :
				cResult = new DetectTarget( i_cStock, i_cOwner );
				break;

			case ActionStockList.E_MOVE_TYPE.E_CONTROL_LOOKAT_DETECT :
				cResult = new ControlLookAtDetect( i_cStock, i_cOwner );
				break;
			default :
				cResult = new IAction( i_cStock, i_cOwner );
				break;
			}

			return cResult;
		}

		/// <summary>
		/// Returns null without changing anything when the action is already current or the owner
		/// has no character controller.
		/// </summary>
		public override IAction AddCurrentAction( string i_strActionID )
		{
			if( IsCurrentAction( i_strActionID ) )
			{
				return null;
			}

			if( m_cOwner.pCharacterController == null )
			{
				return null;
			}

			IAction cResult = base.AddCurrentAction( i_strActionID );

			return cResult;
		}

		/// <summary>
		///  기본 공격이 발동 될 경우
		/// </summary>
		public void DoNormalAttack()
		{
			if (m_bDying)
			{
				return;
			}
		
			IAction cIAction = GetCurrentAction();

			if (cIAction == null || cIAction.m_cStock.m_ActionID == "Move")
			{
				m_strNormalAttack = "Attack01";
				return;
			}

			if (IsCurrentAction("Attack01") && cIAction.IsEnableCuttingTime())
			{
				m_strNormalAttack = "Attack02";
			}
			else if (IsCurrentAction("Attack02") && cIAction.IsEnableCuttingTime())
			{
				m_strNormalAttack = "Attack03";
            }
			else if (IsCurrentAction("Attack03") && cIAction.IsEnableCuttingTime())
			{
				m_strNormalAttack = "Attack01";
			}
			else if ( cIAction.IsEnableMoveCuttingTime())
			{
				m_strNormalAttack = "Attack01";
			}
		} // end of DoNomalAttack Function

		/// <summary>
		/// A damage first switches to the current action's damaged-next action, if one is set. A
		/// named damage action that exists is then added as well.
		/// </summary>
		public void SetDamage(string i_strDamageAction)
		{
			IAction cAction = GetCurrentAction();

			if (cAction != null)
			{
				if (cAction.m_cStock.m_DamagedNextActionTableIndex != 0)
				{
					AddCurrentAction
						(
							IAction.TableToLocalIndex(cAction.m_cStock.m_DamagedNextActionTableIndex),
							IAction.TableToLocalLevel(cAction.m_cStock.m_DamagedNextActionTableIndex),
							false,
							cAction.pSkillIndex
						);
				}
			}
			
			if (string.IsNullOrEmpty( i_strDamageAction))
			{
				return;
			}

			if ( HasAction( i_strDamageAction ) )
			{
				AddCurrentAction( i_strDamageAction );
			}
		}
	}	// end of Mine Class
}	// end of namespace
