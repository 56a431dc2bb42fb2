using UnityEngine;
using System.Collections.Generic;
using System;

using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	/// <summary>
	/// One component per shortcut slot; it registers itself by m_ePos in a static table so other
	/// code can reach a button by slot or by skill code, and polls m_bindKey alongside NGUI click
	/// and press events.
	/// </summary>
	public class UIActionButton : MonoBehaviour
	{
		#region local variable
		
		/// <summary>
		/// RESC, SPRJ는 Hierarchy 중복을 허용하지 않습니다. 실수로 혼용시키지 않도록 주의 바랍니다. 
		/// </summary>
		[SerializeField] UISprite		m_uiIcon;
		/// <summary>
		/// RESC, SPRJ는 Hierarchy 중복을 허용하지 않습니다. 실수로 혼용시키지 않도록 주의 바랍니다. 
		/// </summary>
		[SerializeField] UICooltime		m_uiCoolTime;
		/// <summary> 
		/// 포함하고 있는 서버의 Player의 Pos(SHORTCUT_POS) 값에 맞는 FSM을 찾는다. FSM의 변수명과 SHORTCUT_POS의 Key는 같아야한다. 
		/// RESC, SPRJ는 Hierarchy 중복을 허용하지 않습니다. 실수로 혼용시키지 않도록 주의 바랍니다. 
		/// </summary>
		PlayMakerFSM	m_fsm;
		
		/// <summary>
		/// Polled in LateUpdate: key down acts as a press, key up acts as a click followed by a
		/// release.
		/// </summary>
		[SerializeField]
		KeyCode m_bindKey;

		/// <summary>
		/// 스페셜 스킬의 경우의 Hiearachy를 가진 GameObject 스킬이 없다면 비활성화해준다.
		/// </summary>
		[SerializeField]
		GameObject m_goSpecial;
		
		/// <summary>
		/// MASTERY 같은 타입으로 Action ID 찾을 떄 Mine에서 찾거나,
		/// 서버로 정보를 보낼 때 필요한 스킬 코드 => (UIActorButton과 SkillInfoFlyWeight의 코드 연산전에 필요한 코드 번호다.)
		/// </summary>
		int m_codeSkill;

		/// <summary>
		/// Attack01 같은 타입으로 Action ID를 찾을 때나,
		/// 스킬 코드를 가지고 있는 SkillInfoFlyWeight의 인스턴스로부터 Action ID를 얻을 때 필요한 코드 번호다.
		/// </summary>
		int m_idAction;
		
		/// <summary>
		/// 스킬 정보(쿨타임, Action ID, ...)를 가지고 있는 Flyweight 인스턴스 참조이다.
		/// </summary>
		SkillInfo.SkillFiyweight m_info;
		
		/// <summary>
		/// 버튼이 계속 눌리고 있는지 판별한다.
		/// </summary>
		bool m_isPress = false;

		/// <summary>
		/// Mine Actor에 패킷을 보내기 위한 참조변수이다.
		/// </summary>
		Mine m_cMine;
		
		/// <summary>
		/// 서버로부터 얻은 정보에 따라 스킬 코드[Key Type]과 스킬 위치[Value Type : 0 ~ 7(등록 안 된 스킬은 E_NONE)]를 인식해 등록한다.
		/// </summary>
		static Dictionary<SHORTCUT_POS, UIActionButton> ms_dictionary = new Dictionary<SHORTCUT_POS, UIActionButton>();

		/// <summary>
		/// 스페셜 스킬 발동 키는 Double QS이지만, + [ A 또는 S + E ] 도 가능하다.
		/// </summary>
		static KeyCode[] m_aSubKey = new KeyCode[]
		{
			KeyCode.A,	KeyCode.Q,	KeyCode.W,	KeyCode.E,
			KeyCode.A,	KeyCode.Q,	KeyCode.W,	KeyCode.E,
			KeyCode.Alpha4,	KeyCode.S,	KeyCode.D
		}; 
		
		#endregion

		#region properties
		
		/// <summary>
		/// 서버로 스킬 정보를 요청하거나, get 스킬 정보를 즉시 반영하고 싶을 때 set 쓰면 된다.
		/// </summary>
		public int pCodeSkill
		{
			get
			{
				return m_codeSkill;
			}
			set
			{
				// The flyweight is looked up before anything is stored, so an unknown code hides
				// the icon but leaves the previous m_codeSkill and m_idAction in place.
				m_info = NetworkManager.instance.pSkillInfo.GetFlyweight(value);
				if(null == m_info)
				{
					m_uiIcon.gameObject.SetActive(false);
					return;
				}
				
				m_codeSkill	= value;
				m_idAction	= m_info.m_nActionID;
				
				// ㄷㄷ 이런식의 따라하기는 아니라고 생각하지만, 약속된 Flow라서 따라함;;;
				IconLibrary.IconSet cIconSet = IconLibrary.instance.FindIcon(m_info.m_nIcon);
				// This only logs; a null m_uiIcon still throws further down, once SetActive is
				// called on it.
				if(null == m_uiIcon)
				{
					Debug.LogError("null==m_uiIcon", this);
				}
				
				// With no icon set the code and action ID are already updated, so the button works
				// but shows a stale sprite.
				if (cIconSet == null)
				{
					Debug.LogError("null==cIconSet", this);
					return;
				}
				
				// Active Update;;;
				m_uiIcon.gameObject.SetActive(true);
				m_uiIcon.atlas = cIconSet.m_UIAtlas;
				m_uiIcon.spriteName = cIconSet.m_Sprite.name;
				// Setting a skill also activates the button GameObject, which runs OnEnable and
				// therefore onInit again.
				if(!gameObject.activeSelf)
				{
					gameObject.SetActive(true);
				}
			}
		}
		
		/// <summary>
		/// UICooltime에서 Update내의 BaseController와 Visal을 동기화할 때 참조한다.
		/// 스페셜 스킬 발동 시작과 끝을 알리는 용도로도 활용한다.
		/// </summary>
		public bool pIsPress { get { return m_isPress; } }
		
		# region debug info
		/// <summary>
		/// Key into the static table; it has to be set in the Inspector, because E_UNKWOWN only
		/// gets logged in Awake.
		/// </summary>
		[SerializeField] SHORTCUT_POS m_ePos = SHORTCUT_POS.E_UNKWOWN;
		
		public SHORTCUT_POS pPos
		{
			get
			{
				return m_ePos;
			}
		}
		#endregion
		#endregion
		
		#region public method
		
		public delegate void delegateOnClick(int i_idAction, int i_skillCode);
		public delegate void delegateOnPress(int i_idAction, int i_skillCode);
		public delegate void delegateOnRelease(int i_idAction, int i_skillCode);
		
		public delegateOnClick	OnClickCB;
		public delegateOnRelease OnReleaseCB;
		/// <summary>
		/// Typed as delegateOnRelease even though delegateOnPress exists; the signatures match, so
		/// the subscriptions in OnEnable and OnDisable use that type.
		/// </summary>
		public delegateOnRelease OnPressCB;

		/// <summary>
		/// 유니티폼의 Inspector의 각 스킬 버튼에 바인딩해줍니다.
		/// </summary>
		public void OnClick()
		{
			// An action ID of 0 means the slot is empty or was cleared, so no callback fires.
			if(m_idAction == 0)
			{
				return;
			}

			// Cooltime이 Update된 후 호출되는 함수라서 그런가... -_-
			// CoolTime 중에 OnClick 이벤트 발생한다..
			// 그래서 효과 번쩍번쩍임..-_-
			if(onIsCooltime())
			{
				return;
			}

			if(null != OnClickCB)
			{
				OnClickCB(m_idAction, m_codeSkill);
			}
		}
		
		/// <summary>
		/// 유니티폼의 Inspector의 각 스킬 버튼에 바인딩해줍니다.
		/// </summary>
		public void OnPress(bool i_isPressed)
		{
			// The press state is recorded before the empty-slot check, so pIsPress still follows
			// the finger or key on an empty slot.
			m_isPress = i_isPressed;
			
			if(m_idAction == 0)
			{
				return;
			}
			
			// A press is dropped during cooldown, but a release is always forwarded, so listeners
			// can end a hold that began before cooldown.
			if(null != OnPressCB && i_isPressed)
			{
				if(onIsCooltime())
				{
					return;
				}
				OnPressCB(m_idAction, m_codeSkill);
			}
			if(null != OnReleaseCB && !i_isPressed)
			{
				OnReleaseCB(m_idAction, m_codeSkill);
			}
		}
		
		/// <summary>
		/// 특정 버튼의 위치를 인자로 해서 그 위치를 강제로 눌러, 기능을 실행시키고 싶을 때 쓰인다.
		/// </summary>
		public static UIActionButton getActionButton(SHORTCUT_POS i_pos)
		{
			if(!ms_dictionary.ContainsKey(i_pos))
			{
				return null;
			}
			
			return ms_dictionary[i_pos];
		}
		
		/// <summary>
		/// 스페셜 스킬 버튼 처리에서 쓰인다.
		/// </summary>
		public static UIActionButton[] getActionButtonByCodeSkill(int i_codeSkill)
		{
			List<UIActionButton> aActionButton = new List<UIActionButton>();
			foreach(KeyValuePair<SHORTCUT_POS, UIActionButton> iter in ms_dictionary)
			{
				if(i_codeSkill == iter.Value.m_codeSkill)
				{
					aActionButton.Add(iter.Value);
				}
			}
			
			return aActionButton.ToArray();
		}

		/// <summary>
		/// 서버를 보낼 때 UICooltime fill에 쓰인다.
		/// </summary>
		public void resetCoolTime()
		{
			// Restarts the cooldown at its full length from the flyweight; does nothing if no
			// skill has been set yet.
			if(m_info != null)
			{
				setCoolTime(m_info.m_fCoolTime);
			}
		}

		/// <summary>
		/// 서버로부터 데이터를 받았을 때 UICooltime의 fill에 쓰인다.
		/// </summary>
		public void setCoolTime(float i_setTime)
		{
			if(null != m_uiCoolTime && null != m_info)
			{
				// The first argument is the remaining time and the second is the full cooldown,
				// used for the fill ratio.
				m_uiCoolTime.init(i_setTime, m_info.m_fCoolTime);
			}
		}

		/// <summary>
		/// Player가 특수 스킬 등의 FSM 이벤트가 발생했을 때 호출 된다.
		/// </summary>
		public void effectPush()
		{
			onSendFsmEvent(PUSH_FSM);
		}

		/// <summary>
		/// Player가 특수 스킬 등의 FSM 이벤트가 발생했을 때 호출 된다.
		/// </summary>
		public void effectCombo()
		{
			onSendFsmEvent(COMBO_FSM);
		}

		/// <summary>
		/// Player가 특수 스킬 등의 FSM 이벤트가 발생했을 때 호출 된다.
		/// </summary>
		public void effectComboSucceed()
		{
			onSendFsmEvent(COMBO_SUCCEED_FSM);

			// StyleComboPrefab Play!
			UIWorld.instance.pHud.popupCombo(UIWorldFunction.pControlActor.transform.position);
		}

		/// <summary>
		/// Player가 특수 스킬 등의 FSM 이벤트가 발생했을 때 호출 된다.
		/// </summary>
		public void effectReady(bool i_flag)
		{
			if(i_flag)
			{
				onSendFsmEvent(READY_FSM);
			}
			else
			{
				onSendFsmEvent(READY_STOP_FSM);
			}
		}

		/// <summary>
		/// UICooltime의 Ready 이벤트가 발생했을 때 호출 된다.
		/// </summary>
		public void effectReady()
		{
			onSendFsmEvent(READY_FSM);
		}

		/// <summary>
		/// 버튼 아이콘은 default로 남겨 두고 버튼의 동작은 없어지는 방식..
		/// Zenvavan001에서 테스트함....
		/// 버튼이 아예 비활성화되는 방식은 SetActive(false)해주면 된다.
		/// </summary>
		public void clear()
		{
			// Only the action and skill codes are reset and the icon hidden; m_info stays, so
			// resetCoolTime still works on a cleared slot.
			m_idAction = 0;
			m_codeSkill = 0;
			m_uiIcon.gameObject.SetActive(false);
		}
		
		#endregion

		#region private method
		
		private const string PUSH_FSM = "Push";
		private const string READY_FSM = "Ready";
		private const string READY_STOP_FSM = "ReadyStop";
		private const string COMBO_FSM = "Combo";
		private const string COMBO_SUCCEED_FSM = "ComboSucceed";
		
		/// <summary>
		/// The FSM is looked up lazily on first use, and the event is ignored if this GameObject
		/// has none.
		/// </summary>
		void onSendFsmEvent(string i_event)
		{
			if(null == m_fsm)
			{
				m_fsm = GetComponent<PlayMakerFSM>();
			}

			if(null != m_fsm)
			{
				m_fsm.SendEvent(i_event);
			}
		}

		bool onIsCooltime()
		{
			// int에러 대비 예외처리
			if(null == m_uiCoolTime)
			{
				return false;
			}

			return m_uiCoolTime.pIsCooltime;
		}

		// UINormalAttack에서 Do를 실행시킨다.
		void onNormalAttackPress(int i_nNone, int i_nNoneSkill)
		{
			if(null == m_cMine)
			{
				return;
			}

			// Active False 또는 Visual 상태일 때
			if(!gameObject.activeSelf || !gameObject.activeInHierarchy)
			{
				m_isPress = false;
				return;
			}

			// Runs on the owner actor rather than on this button, so disabling the button does not
			// stop it; the loop ends when pIsPress turns false.
			m_cMine.m_cOwner.StartCoroutine(StartNormarlAttack());
		}
		
		// 내 정보의 인스턴스가 null이 아닐 때만 함수가 실행된다.
		void onAvoidClick(int i_nSkillID, int i_nNone)
		{
			if(null == m_cMine)
			{
				return;
			}

			// Evasion starts only when there is no current action, the current action is "Move",
			// or the current action can be cancelled into movement.
			if(null == m_cMine.GetCurrentAction() ||
			   "Move"==m_cMine.GetCurrentAction().m_cStock.m_ActionID ||
			   m_cMine.GetCurrentAction().IsEnableMoveCuttingTime())
			{
				m_cMine.AddCurrentAction("Evasion", PremiumInfo.instance.pEvasionActionLevel);
			}

		}

		// ----------------------------------
		// Coroutine 함수 자리..
		// ----------------------------------
		
		// 시작 시 바로 실행
		System.Collections.IEnumerator StartNormarlAttack()
		{
			while(true)
			{
				// Yields first, so the first normal attack happens one frame after the press, then
				// once per frame while held.
				yield return 0;
				
				if(!pIsPress)
				{
					break;
				}

				if(null != m_cMine)
				{
					m_cMine.DoNormalAttack();
				}
			}
		}

		/// <summary>
		/// UIActionButton test.
		/// </summary>
		public void onInit()
		{
			// Called from OnEnable and from the skill-info clear callback, so it has to be safe to
			// run repeatedly.
			switch(m_ePos)
			{
				// 특수 스킬 테스트
			case SHORTCUT_POS.E_SKILL_SPECIAL:
				// 저장했던 스킬 정보가 없다면 널 반환
				int nSpecialCode = NetworkManager.instance.pSkillInfo.GetSpecial();
				// A special code of 0 means no special skill; its subtree is hidden. With
				// m_goSpecial null nothing is set at all.
				if(0 == nSpecialCode && null != m_goSpecial)
				{
					m_goSpecial.SetActive(false);
				}
				else if(null != m_goSpecial)
				{
					m_goSpecial.SetActive(true);
					this.pCodeSkill = NetworkManager.instance.pSkillInfo.GetSpecial();
				}
				break;
				
				// 일반 공격은 스킬 쿨이 없다..
			case SHORTCUT_POS.E_NORMAL_ATTACK:
				// m_cMine can be null on the delClearCallBack path, so the action ID is only set
				// once it exists.
				if(null != m_cMine)
				{
					m_idAction = m_cMine.GetUniqueActionID("Attack01", 1);
				}
				break;
				
				// 회피 역시 스킬 쿨이 없다...
			case SHORTCUT_POS.E_EVASION:
				if(null != m_cMine)
				{
					m_idAction = m_cMine.GetUniqueActionID("Evasion", 1);
				}
				break;
				
				// 일반 스킬 테스트
			default:
				// Only slot values 0 to 7 index the skill list; other values not handled above are
				// ignored.
				if(0 <= (int)m_ePos && (int)m_ePos <= 7)
				{
					if((int)m_ePos < SkillSet.instance.GetSkillList().Length)
					{
						pCodeSkill = SkillSet.instance.GetSkillList()[(int)m_ePos];
						// 중첩되는 이벤트를 막기위해서 이렇게한다... 전부 다 부모에서만 관리하고 내리기엔
						// 좀 꼬여서 그만둠..
						// Skillset 처럼 부모에서 관리하도록 바꾸고 중첩 절대 가능성이 사라지면...
						// 이것 또한 ReadyHandler -= effectReady 제거해도 된다.

						// CoolTime에서 RESC의 Canvans.sortingOrder을 보정해주는데... 그러면서 넘어오는 필터때문에 이런 조치 취함;;;
						m_uiCoolTime.ReadyHandler -= effectReady;
						m_uiCoolTime.ReadyHandler += effectReady;
					}
					SkillInfo sInfo = NetworkManager.instance.pSkillInfo;
					// Runs even when the slot index is past the list length, and then uses
					// whatever m_codeSkill was set before.
					setCoolTime(sInfo.GetCoolTime(m_codeSkill));
				}
				break;
			}
		}
		
		void onReActive()
		{
			gameObject.SetActive(true);
		}
		
		/// <summary>
		/// Instance는 Awake에서 등록해주고 Instantiate를 쓰면 핸들링이 안 되기때문에 Awake에서만 한다..
		/// static을 인스턴스로 바꿀시, Awake에서 만들고 OnDestroy에서 소멸시켜야하는데...
		/// 오브젝트 풀링하고 Awake가 한정적이라서 해제 시 Init 자체를 Enable, Disable로 조작해야야 한다..
		/// static말고 다르게 접근도 가능하다.. GameObject.FindGameObjectsWithTag(tag) 같은걸 찾아서 걸러내는 방법을 쓰보자..
		/// </summary>
		void Awake()
		{
			if(SHORTCUT_POS.E_UNKWOWN == m_ePos)
			{
				Debug.LogError("SHORTCUT_POS.E_UNKWOWN==m_ePos", this);
			}
			
			// Key값의 Parameter가 Key Compare 함수의 매개변수의 Type과 calss type이 이다르다 에러레임
			// 그래서 이런 방식을 쓰는것임;;;
			if(ms_dictionary.ContainsKey(m_ePos))
			{
				ms_dictionary.Remove(m_ePos);
			}
			
			ms_dictionary.Add(m_ePos, this);
		}
		
		void OnDestroy()
		{
			// This removes by key even if another instance has since taken the slot, which
			// unregisters that other button until it is enabled again.
			ms_dictionary.Remove(m_ePos);
		}
		
		void OnEnable()
		{
			// Pressed state is reset so a release that was missed while disabled does not leave
			// the button held.
			m_isPress = false;
			// the button shown is the one its slot's cool-down reaches (another of its slot, the prologue's, may have taken it)
			ms_dictionary[m_ePos] = this;
			
			// 스킬 정보를 요청하고, 스킬 초기화 함수를 추가해준다.
			switch(m_ePos)
			{
				// 일반 공격
			case SHORTCUT_POS.E_NORMAL_ATTACK:
				OnPressCB += new delegateOnRelease(onNormalAttackPress);
				break;
				// 회피 처리
			case SHORTCUT_POS.E_EVASION:
				OnPressCB += new delegateOnRelease(onAvoidClick);
				break;
				// 일반 스킬, 특수 스킬
			default:
				// SkillSet.instance is read here and again in OnDisable; if it changes in between,
				// the -= calls remove nothing.
				OnPressCB += new delegateOnRelease(SkillSet.instance.OnPress);
				OnClickCB += new delegateOnClick(SkillSet.instance.OnClick);
				OnReleaseCB += new delegateOnRelease(SkillSet.instance.OnRelease);
				break;
			}

			if(null != NetworkManager.instance.pSkillInfo)
			{
				NetworkManager.instance.pSkillInfo.delClearCallBack += onInit;
			}
			
			m_cMine = SkillSet.instance.pMine;
			if(null != m_cMine)
			{
				onInit();
			}

		}
		
		void OnDisable()
		{
			// 당장 필요 없을지 모르나, 나중에 필요할 것 같아서 일단.. SkillSet 상태 강제 초기화
			onSendFsmEvent(READY_STOP_FSM);
			m_isPress = false;

			// 스킬 정보를 요청하고, 스킬 초기화 함수를 추가해준다.
			switch(m_ePos)
			{
				// 일반 공격
			case SHORTCUT_POS.E_NORMAL_ATTACK:
				OnPressCB -= new delegateOnRelease(onNormalAttackPress);
				break;
				// 회피 처리
			case SHORTCUT_POS.E_EVASION:
				OnPressCB -= new delegateOnRelease(onAvoidClick);
				break;
				// 일반 스킬, 특수 스킬
			default:
				OnPressCB -= new delegateOnRelease(SkillSet.instance.OnPress);
				OnClickCB -= new delegateOnClick(SkillSet.instance.OnClick);
				OnReleaseCB -= new delegateOnRelease(SkillSet.instance.OnRelease);
				break;
			}
			
			// OnApplicationQuit에서 상황 조작되는게, Instance 참조값만 남아있기 때문에...
			// SkillSet이랑 다르게 delclear가 제거되면 OnDisable 과정 자체가 불가능하다.
			// 보내고 싶지 않으나, 다른 오류가 미칠 수 있기 때문에 이런 방식으로 처리.. ㅜㅜ
			if(NetworkManager.IsInstance() && null != NetworkManager.instance.pSkillInfo)
			{
				NetworkManager.instance.pSkillInfo.delClearCallBack -= onInit;
			}
		}
		
		/// <summary>
		/// 키보드 버튼을 눌렀을 때과 뗐을 때의 처리를 하기 위해서 프레임별 폴링
		/// </summary>
		void LateUpdate()
		{
			// Active False 또는 Visual 상태일 때
			if(!gameObject.activeSelf || !gameObject.activeInHierarchy)
			{
				m_isPress = false;
				return;
			}
			
			// Down and up are exclusive in the same frame; a key tapped within one frame only
			// registers the press.
			if(Input.GetKeyDown(m_bindKey))
			{
				OnPress(true);
			}
			else if(Input.GetKeyUp(m_bindKey))
			{
				// Click is sent before release, matching the usual NGUI order, so a cooldown check
				// in OnClick sees the state before the release.
				OnClick();
				OnPress(false);
			}
		}
		
		#endregion
	}
}
