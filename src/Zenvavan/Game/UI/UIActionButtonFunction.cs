using UnityEngine;

using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	/// <summary>
	/// UIActionButton 모아놓는 곳
	/// Form에서는 UIActionButton이 생길 수 있다.
	/// UINormalAttack, UISpecialSkill 같은 manager는 애초에 만들지 않을 예정이다.
	/// 따라서... UIActionButton에서 static 처리 또는 이곳에서 static 처리를 해야한다.
	/// 모아놓는 이유는 Zenvavan002의 20150807 Test Log로 기록하겠다.
	/// 
	/// 이곳의 로직을 처리하고 싶을 시, 이곳을 제대로 파악하고 작성할 것
	/// </summary>
	public static class UIActionButtonFunction
	{
		/// <summary>
		/// 서버에서 데이터를 받아서 스킬을 셋팅하고 싶을 때 씁니다.
		/// 스킬코드(번호)와 스킬의 위치를 인자로 해서, Server로 보내는 부분은 해당 Call에서 처리한다.
		/// *** 현재는 SkillSet의 OnClick, OnPress, OnRelease에서 개별적으로 처리하니 이 점을 참조바람. ***
		/// </summary>
		public static bool setSkill(SHORTCUT_POS i_pos, int i_codeSkill)
		{
			// Skill info is updated before the button lookup, so it changes even when this returns
			// false.
			NetworkManager.instance.pSkillInfo.SetSkill(i_codeSkill);
			
			UIActionButton cActionButton = UIActionButton.getActionButton(i_pos);
			if(null == cActionButton)
			{
				return false;
			}
			cActionButton.pCodeSkill = i_codeSkill;
			
			return true;
		}

		/// <summary>
		/// UIActionButton의 clear는 외곽 Input 값만 제거해서 처리하기 때문에, 아이콘은 default로 남겨두고 버튼의 동작은 없어지는 방식..
		/// 아이콘까지 안 보이게 하려면 SetActive(false) 해주면 된다.
		/// </summary>
		public static bool clear(SHORTCUT_POS i_pos)
		{
			UIActionButton cActionButton = UIActionButton.getActionButton(i_pos);
			if(null == cActionButton)
			{
				return false;
			}
			cActionButton.clear();
			return true;
		}
		
		/// <summary>
		/// True if any button holding this skill code is currently held; false when no button holds
		/// the code.
		/// </summary>
		public static bool isPressed(int i_codeSkill)
		{
			UIActionButton[] aActionButton = UIActionButton.getActionButtonByCodeSkill(i_codeSkill);
			foreach(UIActionButton item in aActionButton)
			{
				if(item.pIsPress)
				{
					return true;
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// UIActionButton에서 CoolTime Callback Event 날릴때 호출될 것이며,
		/// SkillSet에서 발동 실패의 이벤트를 받아서 다시 이 함수를 호출할 수 있다.
		/// </summary>
		public static bool resetSkillCoolTime(int i_codeSkill)
		{
			UIActionButton[] aActionButton = UIActionButton.getActionButtonByCodeSkill(i_codeSkill);
			foreach(UIActionButton item in aActionButton)
			{
				item.resetCoolTime();
			}
			
			return true;
		}
		
		/// <summary>
		/// UIActionButton가 서버에서 실제 쿨 타임을 적용해서 SetCoolTime 했을때 호출될 것이다.
		/// i_codeSkill 스킬 번호이며, i_secCool 실제 적용된 쿨 타임이다.
		/// </summary>
		public static bool setSkillCoolTime(int i_codeSkill, float i_secCool)
		{
			UIActionButton[] aActionButton = UIActionButton.getActionButtonByCodeSkill(i_codeSkill);
			foreach(UIActionButton item in aActionButton)
			{
				item.setCoolTime(i_secCool);
			}
			
			return true;
		}

		/// <summary>
		/// 특정 스킬의 버튼을 눌렀을 때의 효과를 적용함.
		/// </summary>
		public static bool effectPush(int i_codeSkill)
		{
			UIActionButton[] aActionButton = UIActionButton.getActionButtonByCodeSkill(i_codeSkill);
			foreach(UIActionButton item in aActionButton)
			{
				item.effectPush();
			}
			
			return true;
		}

		/// <summary>
		/// 특정 ShortCutPos 버튼을 눌렀을 때의 효과를 적용함.
		/// </summary>
		public static bool effectPush(SHORTCUT_POS i_pos)
		{
			UIActionButton cActionButton = UIActionButton.getActionButton(i_pos);
			if(null == cActionButton)
			{
				return false;
			}
			cActionButton.effectPush();

			return true;
		}

		/// <summary>
		/// 특정 스킬의 콤보 활성화 상태의 이펙트 효과.
		/// </summary>
		public static bool effectCombo(int i_codeSkill)
		{
			UIActionButton[] aActionButton = UIActionButton.getActionButtonByCodeSkill(i_codeSkill);
			foreach(UIActionButton item in aActionButton)
			{
				item.effectCombo();
			}
			
			return true;
		}

		/// <summary>
		/// 특정 스킬의 콤보 이벤트가 구현됐을 때의 이펙트 효과.
		/// </summary>
		public static bool effectComboSucceed(int i_codeSkill)
		{
			UIActionButton[] aActionButton = UIActionButton.getActionButtonByCodeSkill(i_codeSkill);
			foreach(UIActionButton item in aActionButton)
			{
				item.effectComboSucceed();
			}
			
			return true;
		}

		/// <summary>
		/// 특정 스킬의 레디 및 취소를 처리함. i_flag는 ON or Cancel.
		/// </summary>
		public static bool effectReady(int i_codeSkill, bool i_flag)
		{
			UIActionButton[] aActionButton = UIActionButton.getActionButtonByCodeSkill(i_codeSkill);
			foreach(UIActionButton item in aActionButton)
			{
				item.effectReady(i_flag);
			}
			
			return true;
		}

		/// <summary>
		/// 특정 스킬 단 1개의 스킬 레디 이펙트 처리를 함. i_flag는 ON or Cancel.
		/// </summary>
		public static bool effectReadySpecial(bool i_flag)
		{
			// Targets only the E_SKILL_SPECIAL slot, even if the same code also sits in another
			// slot.
			UIActionButton cActionButton = UIActionButton.getActionButton(SHORTCUT_POS.E_SKILL_SPECIAL);
			if(null == cActionButton)
			{
				return false;
			}
			cActionButton.effectReady(i_flag);
			return true;
		}
	}
}
