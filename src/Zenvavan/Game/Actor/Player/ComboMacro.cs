/*
 * Runs a combo macro for the player: a list of skill entries is fetched for a combo index and
 * played one skill after another. DoMacro fires the first skill right away, and Update then fires
 * each following skill once the current action reaches its cutting window. Every step resolves the
 * entry to a skill, checks that it is usable, starts it through the owner's Mine manager and
 * reports the use to SkillSet. Any failure, or running past the end of the list, resets the macro
 * to idle.
 */
using UnityEngine;
using System.Collections.Generic;

using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Game.Actor.Player.Manager;

using Zenvavan.Framework;
using Zenvavan.Core;

using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.Actor.Player
{
	public class ComboMacro : MonoBehaviour
	{
		private Actor m_cOwner = null;
		private Mine m_cMine = null;

		/// <summary>
		/// Skill entries of the running combo; null means no macro is active.
		/// </summary>
		private List<int> m_liComoList = null;

		/// <summary>
		/// Position of the next entry to fire, or -1 when idle. For a list of 3 entries, DoMacro
		/// fires entry 0 and sets this to 1, Update fires entries 1 and 2, and the value 3 then
		/// ends the macro.
		/// </summary>
		private int m_nSkillOrder = -1;

		#region Singleton
		public static ComboMacro instance = null;
		#endregion Singleton

		/// <summary>
		/// Registers itself as the shared instance and caches the owner's action manager. If that
		/// manager is not a Mine, m_cMine stays null and Update never fires a step.
		/// </summary>
		void Awake()
		{
			instance = this;
			m_cOwner = gameObject.GetComponent<Actor>();

			m_cMine = m_cOwner.pManager as Mine;
		}

		void OnDestroy()
		{
			if (instance == this)
			{
				instance = null;
			}
		}
		// Update is called once per frame
		void Update()
		{
			if (m_cOwner == null)
			{
				InitProperty();

				return;
			}

			if (m_cMine == null)
			{
				return;
			}

			IAction cAction = m_cMine.GetCurrentAction();

			// Ends the macro when the list is used up, for example Count 3 with order 3, or when
			// no action is running, since the chain only continues out of a live action.
			if (m_liComoList == null || m_liComoList.Count <= m_nSkillOrder || cAction == null)
			{
				//콤마고 스킬이 사용할 수 없는 메쿠로 임
				InitProperty();

				return;
			}

			// Later steps wait for the current action's cutting window, so each skill starts only
			// once the previous one can be cut.
			if (cAction.IsEnableCuttingTime())
			{
				SkillInfo.SkillFiyweight cSkill = GetComboSKill(m_nSkillOrder);
				if (cSkill == null)
				{
					InitProperty();

					return;
				}

				if (!NetworkManager.instance.pSkillInfo.IsUsable(cSkill.m_nSkillIndex))
				{
					InitProperty();

					return;
				}

				bool bResult = m_cMine.DoSkill(cSkill.m_nActionID, cSkill.m_nSkillIndex);

				if (false == bResult)
				{
					InitProperty();
				}
				else
				{
					SkillSet.instance.OnUseSkill(cSkill.m_nSkillIndex);

					m_nSkillOrder++;
				}
			}
		}
		
		protected void InitProperty()
		{
			m_liComoList = null;
			m_nSkillOrder = -1;
		}
		
		/// <summary>
		/// Maps the entry through HasSkillLevelIndex to a skill index and returns that skill's
		/// flyweight, or null when the order is past the end of the list.
		/// </summary>
		protected SkillInfo.SkillFiyweight GetComboSKill(int i_nOrder)
		{
			if (m_liComoList == null || m_liComoList.Count <= i_nOrder)
			{
				return null;
			}

			int nSkill = NetworkManager.instance.pSkillInfo.HasSkillLevelIndex(m_liComoList[i_nOrder]);

			SkillInfo.SkillFiyweight cResultSkill = NetworkManager.instance.pSkillInfo.GetFlyweight(nSkill);

			return cResultSkill;
		}
		
		public void DoMacro(int i_nComboIndex)
		{
			// A macro that is already running is not replaced, so further requests are ignored
			// until it resets.
			if (m_liComoList != null)
			{
				return;
			}

			m_liComoList = ComboSkillManager.instance.GetCombolSkill(i_nComboIndex);

			// An unknown or empty combo leaves the component idle.
			if (m_liComoList == null || m_liComoList.Count == 0)
			{
				InitProperty();

				return;
			}

			m_nSkillOrder = 0;

			SkillInfo.SkillFiyweight cSkill = GetComboSKill(m_nSkillOrder);

			if (cSkill == null)
			{
				InitProperty();

				return;
			}

			if (!NetworkManager.instance.pSkillInfo.IsUsable(cSkill.m_nSkillIndex))
			{
				InitProperty();

				return;
			}

			bool bResult = m_cMine.DoSkill(cSkill.m_nActionID, cSkill.m_nSkillIndex);

			if (false == bResult)
			{
				InitProperty();
			}
			else
			{
				SkillSet.instance.OnUseSkill(cSkill.m_nSkillIndex);

				m_nSkillOrder++;
			}
		}
	}
}
